using System.Xml.Serialization;
using System.Reflection;
using System.IO;

namespace RSSWinApp
{
    public class XmlTemplatePreferences
    {
        private string _Item;
        private string _EditorReview;

        /// <summary>
        /// Both templates start from embedded resources named after the assembly; values read from
        /// saved XML then replace them.
        /// </summary>
        public XmlTemplatePreferences()
        {
            Assembly Assembly = Assembly.GetExecutingAssembly();
            // A missing resource gives a null stream and the StreamReader constructor throws.
            TextReader Reader = new StreamReader(Assembly.GetManifestResourceStream(Assembly.GetName().Name + ".ItemTemplate.txt"));
            this.Item = Reader.ReadToEnd();
            Reader.Close();
            Reader = new StreamReader(Assembly.GetManifestResourceStream(Assembly.GetName().Name + ".EditorTemplate.txt"));
            this.EditorReview = Reader.ReadToEnd();
            Reader.Close();
        }

        [XmlElement("Item")]
        public string Item
        {
            get { return _Item; }
            set { _Item = value; }
        }

        [XmlElement("EditorReview")]
        public string EditorReview
        {
            get { return _EditorReview; }
            set { _EditorReview = value; }
        }
    }
}
