/*
 * Plain classes that the WCF Data Services client fills from the entries of the service's feeds.
 * Each carries DataServiceKey("Id"), which tells the client that Id is the entity key. The client
 * identifies and tracks each materialized instance by that value. Only ContentItem,
 * ContentItemType, Tone, FeedFormatType and Site hold data beyond that key; every other class has
 * its Id alone. ContentItem is the only class that links to another class here, through its
 * ContentItemType navigation property.
 */
namespace SocialAnalyticsWinFormsSample.VancouverWindows8 {
    // The entity classes that VancouverSliceContext names, with the members that frmMain reads.
    // The service schema names them VancouverSliceModel.<Name>; the context maps the two.
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class Action { public int Id { get; set; } }
    /// <summary>
    /// ContentItem is the one class here keyed by a Guid instead of an int, so a lookup or $filter
    /// on its Id needs a Guid value, written in OData V2 as guid'…'.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class ContentItem {
        public global::System.Guid Id { get; set; }
        /// <summary>
        /// A plain int that arrives with the entry's other properties, so it has a value even when
        /// the ContentItemType navigation below was not loaded.
        /// </summary>
        public int ContentItemTypeId { get; set; }
        /// <summary>
        /// The client fills this only when the query expands ContentItemType or the property is
        /// loaded afterwards; otherwise it stays null, and reading ContentItemType.Name then throws
        /// NullReferenceException.
        /// </summary>
        public ContentItemType ContentItemType { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Not nullable, unlike the two members below: an entry with a null PublishedOn can't be
        /// materialized into this class.
        /// </summary>
        public global::System.DateTime PublishedOn { get; set; }
        /// <summary>
        /// Nullable, so an item whose entry has no tone value gets null here rather than 0, and
        /// code reading it needs HasValue or a null check first.
        /// </summary>
        public global::System.Nullable<int> CalculatedToneId { get; set; }
        /// <summary>
        /// Also nullable; a missing reliability stays null instead of becoming 0.0, so sums,
        /// averages or comparisons over it must handle that case.
        /// </summary>
        public global::System.Nullable<double> ToneReliability { get; set; }
        /// <summary>
        /// Summary and HtmlUrl are strings that may be null when the entry carries null for them.
        /// </summary>
        public string Summary { get; set; }
        public string HtmlUrl { get; set; }
    }
    /// <summary>
    /// Like most classes in this file, ContentItemAction holds only its key, so an instance gives
    /// the program nothing to read but its identity.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class ContentItemAction { public int Id { get; set; } }
    /// <summary>
    /// Reached from ContentItem through its ContentItemType navigation property; Name may be null.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class ContentItemType {
        public int Id { get; set; }
        public string Name { get; set; }
    }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class Conversation { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class FilterResultCache { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class HandleReferenceEntity { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class KeywordReferenceEntity { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class LinkReferenceEntity { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class MessageThread { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class MessageThreadAction { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class ReferenceType { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class ResponseFeed { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class SubscriptionReferenceEntity { public int Id { get; set; } }
    /// <summary>
    /// No navigation property in these classes links Tone to ContentItem, so pairing a tone with an
    /// item means matching ids in code.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class Tone {
        public int Id { get; set; }
        public string ToneDescriptor { get; set; }
    }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class ItemStatus { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class ShareState { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class Filter { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class FilterGroup { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class FilterOperator { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class FilterRelationship { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class KeywordFilter { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class PersonaFilter { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class RelationshipType { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class SiteFilter { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class SubscriptionFilter { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class Link { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class Handle { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class HandleActivity { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class HandleProperty { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class HandleRelationship { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class HandleRelationshipType { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class Persona { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class PersonaList { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class PersonaListMember { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class SocialProfileType { public int Id { get; set; } }
    /// <summary>
    /// FeedDiscoveryTypeId is a non-nullable int with no navigation property beside it, so no
    /// related object is ever filled in, and a null in the entry can't be materialized.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class FeedFormatType {
        public int Id { get; set; }
        public string Name { get; set; }
        public int FeedDiscoveryTypeId { get; set; }
    }
    /// <summary>
    /// Site holds three strings, each of which may be null; nothing in it points to SiteList,
    /// SiteListMember or SiteProperty, whose classes carry only an Id.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class Site {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Host { get; set; }
        public string SiteUrl { get; set; }
    }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class SiteList { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class SiteListMember { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class SiteProperty { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class Subscription { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class SubscriptionType { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class Keyword { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class KeywordList { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class KeywordListMember { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class KeywordType { public int Id { get; set; } }
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    public class TwitterSubscription { public int Id { get; set; } }
}
