/*
 * Loads the default item and editor review template texts from two resources embedded in the
 * executing assembly. The resource names are the assembly name plus a suffix. Both texts are
 * settable strings for XML serialization, so values read from XML replace the loaded defaults.
 */
using System.Xml.Serialization;
using System.Reflection;
using System.IO;

namespace RSSWinApp
{
    public class XmlTemplatePreferences
    {
        private string _Item;
        private string _EditorReview;

        public XmlTemplatePreferences()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // If the resource is missing, the stream is null and creating the StreamReader throws.
            TextReader reader = new StreamReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".ItemTemplate.txt"));
            this.Item = reader.ReadToEnd();
            reader.Close();
            reader = new StreamReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".EditorTemplate.txt"));
            this.EditorReview = reader.ReadToEnd();
            reader.Close();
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
