/*
 * Lets a channel's settings be edited in a Windows Forms PropertyGrid. ChannelEditor wraps the
 * given XmlChannel in a ChannelSettings object, and BindToGrid makes that object the grid's
 * selection. Edits in the grid then pass through each property to the channel's general, Amazon
 * and FTP fields. Credential properties keep the channel's stored values in nibble-swapped Base64
 * form and show plain text in the grid. Two nested converters supply drop-down lists, one of
 * service locales and one of boolean display texts.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RSSWinApp;

public sealed partial class ChannelEditor
{
    #region fields
    /// <summary>
    /// Created once in the constructor and reused by every BindToGrid call, so two bound grids edit
    /// the same instance.
    /// </summary>
    private ChannelSettings _prop;
    #endregion
    #region methods
    public ChannelEditor(XmlChannel value)
    {
        this._prop = new ChannelSettings();
        // The channel is handed over through SetValue before any grid can be bound.
        this._prop.SetValue(value);
    }
    public void BindToGrid(PropertyGrid value)
    {
        value.SelectedObject = this._prop;
    }
    #endregion
    #region ChannelSettings class
    [TypeConverter(typeof(PropertyOrderConverter))]
    public sealed partial class ChannelSettings
    {
        #region fields
        /// <summary>
        /// Backing channel for every property; the parameterless constructor starts with a fresh
        /// XmlChannel so the getters have an object to read.
        /// </summary>
        private XmlChannel _value;
        #endregion
        #region methods
        public ChannelSettings()
        {
            this._value = new XmlChannel();
        }
        #endregion
        #region properties
        #region "General" category

        /// <summary>
        /// Category texts start with tabs because the grid sorts categories by name and a tab sorts
        /// before letters: two tabs put General first, one tab puts Amazon Associates second, and
        /// FTP comes last. DefaultValue only tells the grid which value shows in regular weight and
        /// can be reset to; it does not set the name.
        /// </summary>
        [PropertyOrder(0)]
        [DisplayName("Name")]
        [DefaultValue("New Channel")]
        [Description("Name of channel.")]
        [Category("\t\tGeneral")]
        public string Name
        {
            get { return _value.Name; }
            set { _value.Name = value; }
        }

        [PropertyOrder(1)]
        [DisplayName("URL")]
        [Description("Website URL, must preceded by http:// or https://\n(e.g. http://www.sample.example).")]
        [Category("\t\tGeneral")]
        public string Url
        {
            get { return _value.Url; }
            set { _value.Url = value; }
        }

        [PropertyOrder(2)]
        [DisplayName("Feed URL")]
        [Description("URL of RSS Feeds, must preceded by http:// or https://\n(e.g. http://www.sample.example/feeds).")]
        [Category("\t\tGeneral")]
        public string FeedUrl
        {
            get { return _value.FeedUrl; }
            set { _value.FeedUrl = value; }
        }
        #endregion
        #region "Amazon Associate" category

        [PropertyOrder(3)]
        [DisplayName("Access Key Id")]
        [Description("A unique identifier use when call the Product Advertising API.")]
        [Category("\tAmazon Associates")]
        public string AccessId
        {
            // The stored key is Base64 of nibble-swapped UTF-8: the getter decodes it for display
            // and the setter encodes what the user types. A null or empty entry is stored as null.
            get { return AppDataPaths.SwapNibblesDecode(_value.Amazon.AccessKeyId); }
            set { _value.Amazon.AccessKeyId = AppDataPaths.SwapNibblesEncode(value); }
        }

        [PropertyOrder(4)]
        [DisplayName("Secret Key Id")]
        [Description("A secret identifier use to authenticate requests to the Product Advertising API.")]
        [Category("\tAmazon Associates")]
        public string SecretId
        {
            get { return AppDataPaths.SwapNibblesDecode(_value.Amazon.SecretKeyId); }
            set { _value.Amazon.SecretKeyId = AppDataPaths.SwapNibblesEncode(value); }
        }
        /// <summary>
        /// Exclusive standard values make the grid show a drop-down that accepts only listed
        /// entries. The list is rebuilt from ServiceConfigLoader on each request, one Locale per
        /// service in service order, with duplicates kept.
        /// </summary>
        internal sealed class LocaleConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                AWSService[] services = new ServiceConfigLoader().GetServices().Services;
                ArrayList locales = new ArrayList();
                for (int i = 0; i < services.Length; i++)
                {
                    locales.Add(services[i].Locale);
                }
                return new StandardValuesCollection(locales.ToArray());
            }
        }
        #endregion
        #region "Ftp" category

        [PropertyOrder(5)]
        [DisplayName("Server")]
        [Description("Host name or IP address of FTP Server\n(e.g. ftp.sample.example, 203.0.113.10).")]
        [Category("FTP")]
        public string HostName
        {
            get { return _value.Ftp.HostName; }
            set { _value.Ftp.HostName = value; }
        }
        /// <summary>
        /// With DefaultValue 21, the grid shows any other port in bold and offers Reset to 21.
        /// </summary>
        [PropertyOrder(6)]
        [DisplayName("Port")]
        [Description("Service port number, normally 21.")]
        [DefaultValue(21)]
        [Category("FTP")]
        public int HostPort
        {
            get { return _value.Ftp.HostPort; }
            set { _value.Ftp.HostPort = value; }
        }
        /// <summary>
        /// EnabledTextConverter makes the grid show this bool as words instead of True/False.
        /// </summary>
        [TypeConverter(typeof(EnabledTextConverter))]
        [PropertyOrder(7)]
        [DisplayName("Passive mode")]
        [Description("Enable passive mode transportation.")]
        [Category("FTP")]
        [DefaultValue(true)]
        public bool Passived
        {
            get { return _value.Ftp.Passived; }
            set { _value.Ftp.Passived = value; }
        }
        [PropertyOrder(8)]
        [DisplayName("Username")]
        [Description("FTP username.")]
        [Category("FTP")]
        public string Username
        {
            get { return _value.Ftp.Username; }
            set { _value.Ftp.Username = value; }
        }
        [PropertyOrder(9)]
        [DisplayName("Password")]
        [Description("FTP password.")]
        [Category("FTP")]
        public string Password
        {
            // Same encoding as the Amazon keys: the password stays nibble-swapped Base64 in the
            // channel and is decoded only when the grid reads it.
            get { return AppDataPaths.SwapNibblesDecode(_value.Ftp.Password); }
            set { _value.Ftp.Password = AppDataPaths.SwapNibblesEncode(value); }
        }

        [PropertyOrder(10)]
        [DefaultValue("/public_html")]
        [DisplayName("Upload folder")]
        [Description("A directory on FTP server use to store RSS Feeds.")]
        [Category("FTP")]
        public string RootPath
        {
            get { return _value.Ftp.RootPath; }
            set { _value.Ftp.RootPath = value; }
        }
        /// <summary>
        /// Maps a bool to one of two display strings and back, and offers both values as a
        /// drop-down because standard values are supported.
        /// </summary>
        internal sealed class EnabledTextConverter : TypeConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                if (sourceType == typeof(string))
                    return true;
                return base.CanConvertFrom(context, sourceType);
            }
            public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
            {
                if (destinationType == typeof(string))
                    return true;
                return base.CanConvertTo(context, destinationType);
            }
            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                if (value.GetType() == typeof(string))
                {
                    // The input is lower-cased before comparison, so matching ignores letter case.
                    // Text matching neither string throws, and the grid reports the entry as an
                    // invalid value.
                    if (((string)value).ToLower() == StringDecoder.GetString(-389665511))
                        return true;
                    if (((string)value).ToLower() == StringDecoder.GetString(-389665517))
                        return false;
                    throw new Exception(StringDecoder.GetString(-389665494));
                }
                return base.ConvertFrom(context, culture, value);
            }
            public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
            {
                if (destinationType == typeof(string))
                {
                    // Any value other than false gets the second string; the cast throws if value
                    // is not a bool.
                    if (!(bool)value)
                        return StringDecoder.GetString(-389665465);
                    return StringDecoder.GetString(-389665442);
                }
                return base.ConvertTo(context, culture, value, destinationType);
            }
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // The drop-down entries are real bools, and ConvertTo turns each into its display
                // text.
                return new StandardValuesCollection(new bool[] { true, false });
            }
        }
        #endregion


        #endregion
    }
    #endregion
}
