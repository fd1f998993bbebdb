/*
 * Declares the object graph that XmlSerializer maps an ItemLookupResponse document onto: the root
 * holds Items, Items holds a list of Item, and each Item holds its identifier, detail page link,
 * image sets, attributes, offers and reviews. Elements are matched by the names in the XmlElement
 * attributes, not by the property names. Object and list getters create an empty instance on first
 * read, so a chain such as Item.ImageSets.ImageSet.MediumImage.URL can be walked without null
 * checks, and a missing element yields a null string at the end instead of an exception. String
 * properties have no such default and stay null when their element is absent.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;


namespace CodeName.OBRIVIO.Amazon
{
    /// <summary>
    /// ItemLookupResponse要素のラッパークラス
    /// </summary>
    [XmlRoot("ItemLookupResponse")]
    public class ItemLookupResponse
    {
        /// <summary>
        /// Stays null until the deserializer assigns it or the getter substitutes an empty Items.
        /// </summary>
        private Items m_Items;

        [XmlElement("Items")]
        public Items Items
        {
            get
            {
                // Lazy creation means reading Items never returns null, but after any read the
                // serializer would write an empty Items element instead of omitting it.
                if (this.m_Items == null)
                {
                    this.m_Items = new Items();
                }
                return this.m_Items;
            }
            set
            {
                this.m_Items = value;
            }
        }
    }

    /// <summary>
    /// Items要素のラッパークラス
    /// </summary>
    [XmlRoot("Items")]
    public class Items
    {
        /// <summary>
        /// One entry per Item element, in document order; empty rather than null when the response
        /// contains no Item elements.
        /// </summary>
        private List<Item> m_Item;

        /// <summary>
        /// XmlElement on a List with no wrapper attribute means each Item child of Items becomes
        /// one list entry directly, with no extra container element expected.
        /// </summary>
        [XmlElement("Item")]
        public List<Item> Item
        {
            get
            {
                if (this.m_Item == null)
                {
                    this.m_Item = new List<Item>();
                }
                return this.m_Item;
            }
            set
            {
                this.m_Item = value;
            }
        }
    }

    /// <summary>
    /// Amazon書籍情報要素のラッパークラス
    /// </summary>
    [XmlRoot("Item")]
    public class Item
    {
        private ImageSets m_ImageSets;
        private ItemAttributes m_ItemAttributes;
        private OfferSummary m_OfferSummary;
        private Offers m_Offers;
        private CustomerReviews m_CustomerReviews;
        private EditorialReviews m_EditorialReviews;
        /// <summary>
        /// ASIN and DetailPageURL are plain strings with no lazy default, so they are null when the
        /// element is missing.
        /// </summary>
        private string m_ASIN;
        private string m_DetailPageURL;

        [XmlElement("ASIN")]
        public string ASIN
        {
            get
            {
                return this.m_ASIN;
            }
            set
            {
                this.m_ASIN = value;
            }
        }

        [XmlElement("DetailPageURL")]
        public string DetailPageURL
        {
            get
            {
                return this.m_DetailPageURL;
            }
            set
            {
                this.m_DetailPageURL = value;
            }
        }

        [XmlElement("ImageSets")]
        public ImageSets ImageSets
        {
            get
            {
                if (this.m_ImageSets == null)
                {
                    this.m_ImageSets = new ImageSets();
                }
                return this.m_ImageSets;
            }
            set
            {
                this.m_ImageSets = value;
            }
        }

        [XmlElement("ItemAttributes")]
        public ItemAttributes ItemAttributes
        {
            get
            {
                if (this.m_ItemAttributes == null)
                {
                    this.m_ItemAttributes = new ItemAttributes();
                }
                return this.m_ItemAttributes;
            }
            set
            {
                this.m_ItemAttributes = value;
            }
        }

        [XmlElement("OfferSummary")]
        public OfferSummary OfferSummary
        {
            get
            {
                if (this.m_OfferSummary == null)
                {
                    this.m_OfferSummary = new OfferSummary();
                }
                return this.m_OfferSummary;
            }
            set
            {
                this.m_OfferSummary = value;
            }
        }

        [XmlElement("Offers")]
        public Offers Offers
        {
            get
            {
                if (this.m_Offers == null)
                {
                    this.m_Offers = new Offers();
                }
                return this.m_Offers;
            }
            set
            {
                this.m_Offers = value;
            }
        }

        /// <summary>
        /// Reading this on an item without a CustomerReviews element yields an instance whose
        /// AverageRating is 0 and IFrameURL null, which cannot be told apart from an explicit zero
        /// rating.
        /// </summary>
        [XmlElement("CustomerReviews")]
        public CustomerReviews CustomerReviews
        {
            get
            {
                if (this.m_CustomerReviews == null)
                {
                    this.m_CustomerReviews = new CustomerReviews();
                }
                return this.m_CustomerReviews;
            }
            set
            {
                this.m_CustomerReviews = value;
            }
        }

        /// <summary>
        /// Several EditorialReview entries can be held through the EditorialReviews wrapper,
        /// whereas ImageSets holds only one ImageSet.
        /// </summary>
        [XmlElement("EditorialReviews")]
        public EditorialReviews EditorialReviews
        {
            get
            {
                if (this.m_EditorialReviews == null)
                {
                    this.m_EditorialReviews = new EditorialReviews();
                }
                return this.m_EditorialReviews;
            }
            set
            {
                this.m_EditorialReviews = value;
            }
        }
    }

    /// <summary>
    /// Holds an item's Title text and its ListPrice element; Title stays null when absent, while
    /// ListPrice is created empty on first read.
    /// </summary>
    [XmlRoot("ItemAttributes")]
    public class ItemAttributes
    {
        private ListPrice m_ListPrice;
        private string m_Title;

        [XmlElement("Title")]
        public string Title
        {
            get
            {
                return this.m_Title;
            }
            set
            {
                this.m_Title = value;
            }
        }

        [XmlElement("ListPrice")]
        public ListPrice ListPrice
        {
            get
            {
                if (this.m_ListPrice == null)
                {
                    this.m_ListPrice = new ListPrice();
                }
                return this.m_ListPrice;
            }
            set
            {
                this.m_ListPrice = value;
            }
        }
    }

    /// <summary>
    /// Wraps a single ImageSet, not a list, so each item exposes exactly one ImageSet through this
    /// property.
    /// </summary>
    [XmlRoot("ImageSets")]
    public class ImageSets
    {
        private ImageSet m_ImageSet;

        [XmlElement("ImageSet")]
        public ImageSet ImageSet
        {
            get
            {
                if (this.m_ImageSet == null)
                {
                    this.m_ImageSet = new ImageSet();
                }
                return this.m_ImageSet;
            }
            set
            {
                this.m_ImageSet = value;
            }
        }
    }

    /// <summary>
    /// Three image sizes map to three differently named elements that share the Image shape; each
    /// getter supplies an empty Image, so reading URL of a missing size gives null.
    /// </summary>
    [XmlRoot("ImageSet")]
    public class ImageSet
    {
        private Image m_SmallImage;
        private Image m_MediumImage;
        private Image m_LargeImage;

        [XmlElement("SmallImage")]
        public Image SmallImage
        {
            get
            {
                if (this.m_SmallImage == null)
                {
                    this.m_SmallImage = new Image();
                }
                return this.m_SmallImage;
            }
            set
            {
                this.m_SmallImage = value;
            }
        }

        [XmlElement("MediumImage")]
        public Image MediumImage
        {
            get
            {
                if (this.m_MediumImage == null)
                {
                    this.m_MediumImage = new Image();
                }
                return this.m_MediumImage;
            }
            set
            {
                this.m_MediumImage = value;
            }
        }

        [XmlElement("LargeImage")]
        public Image LargeImage
        {
            get
            {
                if (this.m_LargeImage == null)
                {
                    this.m_LargeImage = new Image();
                }
                return this.m_LargeImage;
            }
            set
            {
                this.m_LargeImage = value;
            }
        }
    }

    /// <summary>
    /// Height and Width are kept as the element's raw text and are not parsed to numbers, so
    /// callers must convert them and handle null when an element is absent.
    /// </summary>
    [XmlRoot("Image")]
    public class Image
    {
        private string m_URL;
        private string m_Height;
        private string m_Width;

        [XmlElement("URL")]
        public string URL
        {
            get
            {
                return this.m_URL;
            }
            set
            {
                this.m_URL = value;
            }
        }

        [XmlElement("Height")]
        public string Height
        {
            get
            {
                return this.m_Height;
            }
            set
            {
                this.m_Height = value;
            }
        }

        [XmlElement("Width")]
        public string Width
        {
            get
            {
                return this.m_Width;
            }
            set
            {
                this.m_Width = value;
            }
        }
    }

    /// <summary>
    /// Collects every EditorialReview child in document order; the getter returns an empty list
    /// when none appeared.
    /// </summary>
    [XmlRoot("EditorialReviews")]
    public class EditorialReviews
    {
        private List<EditorialReview> m_EditorialReview;

        [XmlElement("EditorialReview")]
        public List<EditorialReview> EditorialReview
        {
            get
            {
                if (this.m_EditorialReview == null)
                {
                    this.m_EditorialReview = new List<EditorialReview>();
                }
                return this.m_EditorialReview;
            }
            set
            {
                this.m_EditorialReview = value;
            }
        }
    }

    /// <summary>
    /// Pairs a Source with its Content text; both stay null when their elements are missing.
    /// </summary>
    [XmlRoot("EditorialReview")]
    public class EditorialReview
    {
        private string m_Source;
        private string m_Content;

        [XmlElement("Source")]
        public string Source
        {
            get
            {
                return this.m_Source;
            }
            set
            {
                this.m_Source = value;
            }
        }

        [XmlElement("Content")]
        public string Content
        {
            get
            {
                return this.m_Content;
            }
            set
            {
                this.m_Content = value;
            }
        }
    }

    /// <summary>
    /// AverageRating is a non-nullable double, so a missing element leaves it at 0, and element
    /// text that is not a valid number makes deserialization of the whole response fail.
    /// </summary>
    [XmlRoot("CustomerReviews")]
    public class CustomerReviews
    {
        private double m_AverageRating;
        private string m_IFrameURL;

        [XmlElement("AverageRating")]
        public double AverageRating
        {
            set
            {
                this.m_AverageRating = value;
            }
            get
            {
                return this.m_AverageRating;
            }
        }

        [XmlElement("IFrameURL")]
        public string IFrameURL
        {
            get
            {
                return this.m_IFrameURL;
            }
            set
            {
                this.m_IFrameURL = value;
            }
        }
    }
}
