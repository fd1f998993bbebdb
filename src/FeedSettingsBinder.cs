/*
 * Exposes one feed's settings for editing in a Windows Forms PropertyGrid. The binder builds a
 * FeedSettings object, attaches a channel and a feed to it, and hands it to a grid, which then
 * reads and writes the feed through the object's properties. Some setters also copy the value onto
 * the channel, and the locale setter looks up the matching service so it can copy that service's
 * language too. The nested converters fill the grid's drop-downs: locales from the service
 * configuration, search indexes for the feed's current locale, and three template names stored as
 * indexes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using RSSWinApp;

/// <summary>
/// Decorate class to treat it something like a structure.
/// </summary>
public sealed partial class FeedSettingsBinder {
    private FeedSettings settings;
    /// <summary>
    /// The order matters: the FeedSettings constructor replaces the shared static feed with a fresh
    /// XmlFeed, and only then are the channel and the feed attached.
    /// </summary>
    public FeedSettingsBinder (XmlChannel channel, XmlFeed feed) {
        settings = new FeedSettings ();
        settings.Attach (channel);
        settings.Attach (feed);
    }

    /// <summary>
    /// The grid lists the public properties of settings and shows them using their Category,
    /// DisplayName, Description and DefaultValue attributes.
    /// </summary>
    public void ShowIn (PropertyGrid grid) {
        grid.SelectedObject = settings;
    }

    /// <summary>
    /// Decorate class to treat it something like a property.
    /// </summary>
    [TypeConverter(typeof(PropertyOrderConverter))]
    public sealed partial class FeedSettings {
        /// <summary>
        /// These fields are static, so every FeedSettings instance shares them, and constructing a
        /// new one replaces the feed that earlier instances see. Being static also lets the nested
        /// SearchIndexConverter read the current locale without holding an instance.
        /// </summary>
        static XmlFeed feed;
        /// <summary>
        /// Nothing in the constructor assigns channel, so it must be set before Locale, TrackingId
        /// or SearchIndex are written, because those setters write through it.
        /// </summary>
        static XmlChannel channel;

        public FeedSettings() {
            feed = new XmlFeed ();
        }

        /// <summary>
        /// PropertyGrid sorts categories alphabetically, and a tab sorts before any letter. More
        /// leading tabs therefore put a category higher: General (four tabs), then Amazon
        /// Associates, then Item Lookup, and Task (no tabs) last.
        /// </summary>
        [Category("\t\t\t\tGeneral")]
        [PropertyOrder(0)]
        [DisplayName("Title")]
        [Description("Title or the name of RSS.")]
        [DefaultValue("New Feed")]
        public string Name {
            get {
                return feed.Title;
            }
            set {
                feed.Title = value;
            }
        }

        [Category("\t\t\t\tGeneral")]
        [PropertyOrder(1)]
        [DisplayName("Description")]
        [Description("Text that describes the RSS.")]
        public string Description {
            get {
                return feed.Description;
            }
            set {
                feed.Description = value;
            }
        }

        [Category("\t\t\t\tGeneral")]
        [PropertyOrder(2)]
        [DisplayName("Filename")]
        [Description("Filename (w/o extension) of RSS.")]
        public string Filename {
            get {
                return feed.Filename;
            }
            set {
                feed.Filename = value;
            }
        }

        [Category("\t\t\t\tGeneral")]
        [PropertyOrder(3)]
        [DisplayName("Template")]
        [Description("A Standard layout that determines how RSS appear.")]
        [TypeConverter (typeof (TemplateConverter))]
        [DefaultValue(0)]
        public int Template {
            get {
                return feed.Template;
            }
            set {
                feed.Template = value;
            }
        }

        [Category("\t\t\tAmazon Associates")]
        [PropertyOrder(4)]
        [DisplayName("Locale")]
        [Description("The associated locale.")]
        [TypeConverter(typeof(LocaleConverter))]
        [DefaultValue(Strings.US)]
        public string Locale {
            get {
                return feed.Amazon.Locale;
            }
            set {
                // The chained assignment keeps the channel and the feed on the same locale.
                channel.Amazon.Locale = feed.Amazon.Locale = value;
                // The service configuration is reloaded on every set. The first service whose
                // locale matches supplies the language for both objects. If no service matches,
                // both keep their previous language.
                foreach (AWSService service in new ServiceConfigLoader().GetServices().Services) {
                    if (service.Locale.CompareTo(feed.Amazon.Locale) == 0) {
                        channel.Amazon.Language =
                            feed.Amazon.Language = service.Language;
                        break;
                    }
                }
            }
        }

        [Category("\t\t\tAmazon Associates")]
        [PropertyOrder(5)]
        [DisplayName("Tracking Id")]
        [Description("As known as Associate Id.")]
        public string TrackingId {
            get {
                return feed.Amazon.TrackingId;
            }
            set {
                channel.Amazon.TrackingId = feed.Amazon.TrackingId = value;
            }
        }

        [Category("\t\tItem Lookup")]
        [PropertyOrder(6)]
        [DisplayName("Category")]
        [Description("A category of product to search.")]
        [TypeConverter (typeof (SearchIndexConverter))]
        [DefaultValue("Apparel")]
        public string SearchIndex {
            get {
                return feed.Amazon.SearchIndex;
            }
            set {
                channel.Amazon.SearchIndex = feed.Amazon.SearchIndex = value;
            }
        }

        [Category("\t\tItem Lookup")]
        [PropertyOrder(7)]
        [DisplayName("Keywords")]
        [Description("A word or phrase associated with a lookup product.")]
        public string Keywords {
            get {
                return feed.Amazon.Keywords;
            }
            set {
                feed.Amazon.Keywords = value;
            }
        }

        [Category("Task")]
        [PropertyOrder(98)]
        [DisplayName("Last update")]
        [Description("Latest updated.")]
        public string LastUpdate {
            // This property has no setter, so the grid shows it as read-only.
            get {
                long timestamp = feed.LastUpdateTimeStamp;
                // A timestamp of zero or less means the task has never run. Returning null leaves
                // the grid cell blank.
                if (timestamp <= 0) {
                    return null;
                }
                // The stored value is read as UTC ticks, converted to local time and formatted
                // with the short "g" pattern, such as a date followed by hours and minutes.
                return new DateTime(timestamp, DateTimeKind.Utc).ToLocalTime().ToString("g");
            }
        }

        [Category("Task")]
        [PropertyOrder(99)]
        [DisplayName("Last upload")]
        [Description("Latest uploaded.")]
        public string LastUpload {
            get {
                long timestamp = feed.LastUploadTimeStamp;
                if (timestamp <= 0) {
                    return null;
                }
                return new DateTime (timestamp, DateTimeKind.Utc).ToLocalTime ().ToString("g");
            }
        }

        /// <summary>
        /// Lists the locales of the available services.
        /// </summary>
        internal sealed class LocaleConverter : StringConverter {
            public override bool GetStandardValuesSupported (ITypeDescriptorContext context) {
                return true;
            }

            /// <summary>
            /// Because the list is exclusive, the grid offers only a drop-down and rejects typed
            /// values that are not in it.
            /// </summary>
            public override bool GetStandardValuesExclusive (ITypeDescriptorContext context) {
                return true;
            }

            /// <summary>
            /// Each time the drop-down opens, the service configuration is reloaded, and every
            /// service adds its locale to the list.
            /// </summary>
            public override StandardValuesCollection GetStandardValues (ITypeDescriptorContext context) {
                ServiceConfigLoader loader = new ServiceConfigLoader ();
                ArrayList locales = new ArrayList ();

                foreach (AWSService service in loader.GetServices ().Services) {
                    locales.Add (service.Locale);
                }

                return new StandardValuesCollection (locales.ToArray ());
            }
        }

        /// <summary>
        /// Lists the search indexes of the service for the current locale.
        /// </summary>
        internal sealed class SearchIndexConverter : StringConverter {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
                return true;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
                ServiceConfigLoader loader = new ServiceConfigLoader ();
                ArrayList searchIndexes = new ArrayList ();

                foreach (AWSService service in loader.GetServices ().Services) {
                    // Only the first service whose locale equals the feed's current locale
                    // contributes its indexes. If none matches, the list is empty.
                    if (service.Locale.CompareTo(FeedSettings.feed.Amazon.Locale) == 0) {
                        foreach (string item in service.SearchIndexes) {
                            searchIndexes.Add(item);
                        }
                        break;
                    }
                }

                return new StandardValuesCollection (searchIndexes.ToArray ());
            }
        }

        internal sealed class TemplateConverter : TypeConverter {
            /// <summary>
            /// A name's position in this array is the integer stored in the feed's Template, so
            /// reordering the array changes what existing values mean.
            /// </summary>
            string[] names = {
                "Amazon",
                "Soldano",
                "Leopard",
            };

            public override bool CanConvertFrom (ITypeDescriptorContext context, Type type) {
                if (type == typeof (string)) {
                    return true;
                }
                return base.CanConvertFrom (context, type);
            }

            public override bool CanConvertTo(ITypeDescriptorContext context, Type type) {
                if (type == typeof(string)) {
                    return true;
                }
                return base.CanConvertTo(context, type);
            }

            /// <summary>
            /// Typed text is matched against the names regardless of case. For example, "leopard"
            /// matches the third name and returns 2.
            /// </summary>
            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object obj) {
                if (obj.GetType() == typeof(string)) {
                    int index = 0;
                    foreach (string name in names) {
                        if (((string)obj).ToLower().CompareTo(name.ToLower()) == 0) {
                            return index;
                        }
                        index ++;
                    }
                    // Text that matches none of the names ends the conversion with an exception
                    // rather than a default index.
                    throw new Exception("WTF!!");
                }
                return base.ConvertFrom(context, info, obj);
            }

            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo info, object value, Type type) {
                if (type == typeof(string)) {
                    // The value is used directly as an index, so it must be 0, 1 or 2.
                    return names[(int)value];
                }
                return base.ConvertTo(context, info, value, type);
            }

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
                return true;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
                // The grid shows these indexes through ConvertTo, so the drop-down displays the
                // three names. Since exclusivity is not overridden, free text is also allowed, but
                // ConvertFrom accepts only those names.
                return new StandardValuesCollection(new int[] { 0, 1, 2 });
            }
        }
    }
}
