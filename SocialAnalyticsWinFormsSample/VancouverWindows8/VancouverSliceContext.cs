namespace SocialAnalyticsWinFormsSample.VancouverWindows8 {
    
    /// <summary>
    /// There are no comments for VancouverSliceModel in the schema.
    /// </summary>
    public class VancouverSliceContext : global::System.Data.Services.Client.DataServiceContext {
        /// <summary>
        /// Initialize a new VancouverSliceContext object.
        /// </summary>
        public VancouverSliceContext(global::System.Uri serviceRoot) : 
                base(serviceRoot) {
            // Assigned in the constructor so that every query and every AddTo call made through
            // this context already uses the namespace mapping below. ResolveName is consulted when
            // writing entities to the service, and ResolveType when reading results back into
            // local objects.
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            // The two resolvers must stay inverse to each other. If a name produced by
            // ResolveNameFromType does not come back to the same class through
            // ResolveTypeFromName, entities that are saved will not read back as the same type.
            this.ResolveType = new global::System.Func<string, global::System.Type>(this.ResolveTypeFromName);
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        protected global::System.Type ResolveTypeFromName(string typeName) {
            // The comparison is ordinal, so it is case-sensitive: "vancouverslicemodel.Persona"
            // does not match and gets null.
            if (typeName.StartsWith("VancouverSliceModel", global::System.StringComparison.Ordinal)) {
                // 19 is the length of "VancouverSliceModel", so the substring keeps the leading
                // dot. For example, "VancouverSliceModel.Persona" gives ".Persona", which is
                // looked up as "SocialAnalyticsWinFormsSample.VancouverWindows8.Persona" in this
                // assembly. If either namespace string changes, this number has to change with it.
                // Passing false makes a missing class return null instead of throwing.
                return this.GetType().Assembly.GetType("SocialAnalyticsWinFormsSample.VancouverWindows8" + typeName.Substring(19), false);
            }
            // Null means no local class is mapped for this schema name.
            return null;
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        protected string ResolveNameFromType(global::System.Type clientType) {
            // The namespace must match exactly. Classes in a nested or different namespace fall
            // through to null.
            if (clientType.Namespace.Equals("SocialAnalyticsWinFormsSample.VancouverWindows8", global::System.StringComparison.Ordinal)) {
                // For example, the local class Persona is sent as "VancouverSliceModel.Persona",
                // the form that ResolveTypeFromName maps back.
                return "VancouverSliceModel." + clientType.Name;
            }
            return null;
        }
        /// <summary>
        /// There are no comments for Actions in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Action> Actions {
            get {
                // Created on first access and cached, so later reads return the same query object.
                // The string must match the entity set name on the service.
                if ((this._Actions == null)) {
                    // "Actions" must equal the set name used by AddToActions so that queries and
                    // inserts address the same set.
                    this._Actions = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Action>("Actions");
                }
                return this._Actions;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Action> _Actions;
        /// <summary>
        /// There are no comments for ContentItems in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItem> ContentItems {
            get {
                if ((this._ContentItems == null)) {
                    this._ContentItems = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItem>("ContentItems");
                }
                return this._ContentItems;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItem> _ContentItems;
        /// <summary>
        /// There are no comments for ContentItemActions in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItemAction> ContentItemActions {
            get {
                if ((this._ContentItemActions == null)) {
                    this._ContentItemActions = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItemAction>("ContentItemActions");
                }
                return this._ContentItemActions;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItemAction> _ContentItemActions;
        /// <summary>
        /// There are no comments for ContentItemTypes in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItemType> ContentItemTypes {
            get {
                if ((this._ContentItemTypes == null)) {
                    this._ContentItemTypes = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItemType>("ContentItemTypes");
                }
                return this._ContentItemTypes;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItemType> _ContentItemTypes;
        /// <summary>
        /// There are no comments for Conversations in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Conversation> Conversations {
            get {
                if ((this._Conversations == null)) {
                    this._Conversations = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Conversation>("Conversations");
                }
                return this._Conversations;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Conversation> _Conversations;
        /// <summary>
        /// There are no comments for FilterResultCaches in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterResultCache> FilterResultCaches {
            get {
                if ((this._FilterResultCaches == null)) {
                    this._FilterResultCaches = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterResultCache>("FilterResultCaches");
                }
                return this._FilterResultCaches;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterResultCache> _FilterResultCaches;
        /// <summary>
        /// There are no comments for HandleReferenceEntities in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleReferenceEntity> HandleReferenceEntities {
            get {
                if ((this._HandleReferenceEntities == null)) {
                    this._HandleReferenceEntities = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleReferenceEntity>("HandleReferenceEntities");
                }
                return this._HandleReferenceEntities;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleReferenceEntity> _HandleReferenceEntities;
        /// <summary>
        /// There are no comments for KeywordReferenceEntities in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordReferenceEntity> KeywordReferenceEntities {
            get {
                if ((this._KeywordReferenceEntities == null)) {
                    this._KeywordReferenceEntities = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordReferenceEntity>("KeywordReferenceEntities");
                }
                return this._KeywordReferenceEntities;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordReferenceEntity> _KeywordReferenceEntities;
        /// <summary>
        /// There are no comments for LinkReferenceEntities in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.LinkReferenceEntity> LinkReferenceEntities {
            get {
                if ((this._LinkReferenceEntities == null)) {
                    this._LinkReferenceEntities = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.LinkReferenceEntity>("LinkReferenceEntities");
                }
                return this._LinkReferenceEntities;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.LinkReferenceEntity> _LinkReferenceEntities;
        /// <summary>
        /// There are no comments for MessageThreads in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.MessageThread> MessageThreads {
            get {
                if ((this._MessageThreads == null)) {
                    this._MessageThreads = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.MessageThread>("MessageThreads");
                }
                return this._MessageThreads;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.MessageThread> _MessageThreads;
        /// <summary>
        /// There are no comments for MessageThreadActions in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.MessageThreadAction> MessageThreadActions {
            get {
                if ((this._MessageThreadActions == null)) {
                    this._MessageThreadActions = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.MessageThreadAction>("MessageThreadActions");
                }
                return this._MessageThreadActions;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.MessageThreadAction> _MessageThreadActions;
        /// <summary>
        /// There are no comments for ReferenceTypes in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ReferenceType> ReferenceTypes {
            get {
                if ((this._ReferenceTypes == null)) {
                    this._ReferenceTypes = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ReferenceType>("ReferenceTypes");
                }
                return this._ReferenceTypes;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ReferenceType> _ReferenceTypes;
        /// <summary>
        /// There are no comments for ResponseFeeds in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ResponseFeed> ResponseFeeds {
            get {
                if ((this._ResponseFeeds == null)) {
                    this._ResponseFeeds = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ResponseFeed>("ResponseFeeds");
                }
                return this._ResponseFeeds;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ResponseFeed> _ResponseFeeds;
        /// <summary>
        /// There are no comments for SubscriptionReferenceEntities in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionReferenceEntity> SubscriptionReferenceEntities {
            get {
                if ((this._SubscriptionReferenceEntities == null)) {
                    this._SubscriptionReferenceEntities = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionReferenceEntity>("SubscriptionReferenceEntities");
                }
                return this._SubscriptionReferenceEntities;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionReferenceEntity> _SubscriptionReferenceEntities;
        /// <summary>
        /// There are no comments for Tones in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Tone> Tones {
            get {
                if ((this._Tones == null)) {
                    this._Tones = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Tone>("Tones");
                }
                return this._Tones;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Tone> _Tones;
        /// <summary>
        /// There are no comments for ItemStatus in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ItemStatus> ItemStatuses {
            get {
                if ((this._ItemStatuses == null)) {
                    // The set is named "ItemStatuses" even though the entity type is ItemStatus.
                    // Use the plural here and in AddToItemStatuses.
                    this._ItemStatuses = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ItemStatus>("ItemStatuses");
                }
                return this._ItemStatuses;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ItemStatus> _ItemStatuses;
        /// <summary>
        /// There are no comments for ShareState in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ShareState> ShareStates {
            get {
                if ((this._ShareStates == null)) {
                    // The set name is the plural "ShareStates", while the entity type is
                    // ShareState.
                    this._ShareStates = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ShareState>("ShareStates");
                }
                return this._ShareStates;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.ShareState> _ShareStates;
        /// <summary>
        /// There are no comments for Filters in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Filter> Filters {
            get {
                if ((this._Filters == null)) {
                    this._Filters = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Filter>("Filters");
                }
                return this._Filters;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Filter> _Filters;
        /// <summary>
        /// There are no comments for FilterGroups in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterGroup> FilterGroups {
            get {
                if ((this._FilterGroups == null)) {
                    this._FilterGroups = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterGroup>("FilterGroups");
                }
                return this._FilterGroups;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterGroup> _FilterGroups;
        /// <summary>
        /// There are no comments for FilterOperators in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterOperator> FilterOperators {
            get {
                if ((this._FilterOperators == null)) {
                    this._FilterOperators = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterOperator>("FilterOperators");
                }
                return this._FilterOperators;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterOperator> _FilterOperators;
        /// <summary>
        /// There are no comments for FilterRelationships in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterRelationship> FilterRelationships {
            get {
                if ((this._FilterRelationships == null)) {
                    this._FilterRelationships = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterRelationship>("FilterRelationships");
                }
                return this._FilterRelationships;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterRelationship> _FilterRelationships;
        /// <summary>
        /// There are no comments for KeywordFilters in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordFilter> KeywordFilters {
            get {
                if ((this._KeywordFilters == null)) {
                    this._KeywordFilters = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordFilter>("KeywordFilters");
                }
                return this._KeywordFilters;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordFilter> _KeywordFilters;
        /// <summary>
        /// There are no comments for PersonaFilters in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaFilter> PersonaFilters {
            get {
                if ((this._PersonaFilters == null)) {
                    this._PersonaFilters = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaFilter>("PersonaFilters");
                }
                return this._PersonaFilters;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaFilter> _PersonaFilters;
        /// <summary>
        /// There are no comments for RelationshipTypes in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.RelationshipType> RelationshipTypes {
            get {
                if ((this._RelationshipTypes == null)) {
                    this._RelationshipTypes = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.RelationshipType>("RelationshipTypes");
                }
                return this._RelationshipTypes;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.RelationshipType> _RelationshipTypes;
        /// <summary>
        /// There are no comments for SiteFilters in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteFilter> SiteFilters {
            get {
                if ((this._SiteFilters == null)) {
                    this._SiteFilters = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteFilter>("SiteFilters");
                }
                return this._SiteFilters;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteFilter> _SiteFilters;
        /// <summary>
        /// There are no comments for SubscriptionFilters in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionFilter> SubscriptionFilters {
            get {
                if ((this._SubscriptionFilters == null)) {
                    this._SubscriptionFilters = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionFilter>("SubscriptionFilters");
                }
                return this._SubscriptionFilters;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionFilter> _SubscriptionFilters;
        /// <summary>
        /// There are no comments for Links in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Link> Links {
            get {
                if ((this._Links == null)) {
                    this._Links = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Link>("Links");
                }
                return this._Links;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Link> _Links;
        /// <summary>
        /// There are no comments for Handles in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Handle> Handles {
            get {
                if ((this._Handles == null)) {
                    this._Handles = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Handle>("Handles");
                }
                return this._Handles;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Handle> _Handles;
        /// <summary>
        /// There are no comments for HandleActivities in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleActivity> HandleActivities {
            get {
                if ((this._HandleActivities == null)) {
                    this._HandleActivities = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleActivity>("HandleActivities");
                }
                return this._HandleActivities;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleActivity> _HandleActivities;
        /// <summary>
        /// There are no comments for HandleProperties in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleProperty> HandleProperties {
            get {
                if ((this._HandleProperties == null)) {
                    this._HandleProperties = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleProperty>("HandleProperties");
                }
                return this._HandleProperties;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleProperty> _HandleProperties;
        /// <summary>
        /// There are no comments for HandleRelationships in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleRelationship> HandleRelationships {
            get {
                if ((this._HandleRelationships == null)) {
                    this._HandleRelationships = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleRelationship>("HandleRelationships");
                }
                return this._HandleRelationships;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleRelationship> _HandleRelationships;
        /// <summary>
        /// There are no comments for HandleRelationshipTypes in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleRelationshipType> HandleRelationshipTypes {
            get {
                if ((this._HandleRelationshipTypes == null)) {
                    this._HandleRelationshipTypes = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleRelationshipType>("HandleRelationshipTypes");
                }
                return this._HandleRelationshipTypes;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleRelationshipType> _HandleRelationshipTypes;
        /// <summary>
        /// There are no comments for Personas in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Persona> Personas {
            get {
                if ((this._Personas == null)) {
                    this._Personas = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Persona>("Personas");
                }
                return this._Personas;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Persona> _Personas;
        /// <summary>
        /// There are no comments for PersonaLists in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaList> PersonaLists {
            get {
                if ((this._PersonaLists == null)) {
                    this._PersonaLists = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaList>("PersonaLists");
                }
                return this._PersonaLists;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaList> _PersonaLists;
        /// <summary>
        /// There are no comments for PersonaListMembers in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaListMember> PersonaListMembers {
            get {
                if ((this._PersonaListMembers == null)) {
                    this._PersonaListMembers = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaListMember>("PersonaListMembers");
                }
                return this._PersonaListMembers;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaListMember> _PersonaListMembers;
        /// <summary>
        /// There are no comments for SocialProfileTypes in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SocialProfileType> SocialProfileTypes {
            get {
                if ((this._SocialProfileTypes == null)) {
                    this._SocialProfileTypes = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SocialProfileType>("SocialProfileTypes");
                }
                return this._SocialProfileTypes;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SocialProfileType> _SocialProfileTypes;
        /// <summary>
        /// There are no comments for FeedFormatTypes in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FeedFormatType> FeedFormatTypes {
            get {
                if ((this._FeedFormatTypes == null)) {
                    this._FeedFormatTypes = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FeedFormatType>("FeedFormatTypes");
                }
                return this._FeedFormatTypes;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.FeedFormatType> _FeedFormatTypes;
        /// <summary>
        /// There are no comments for Sites in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Site> Sites {
            get {
                if ((this._Sites == null)) {
                    this._Sites = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Site>("Sites");
                }
                return this._Sites;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Site> _Sites;
        /// <summary>
        /// There are no comments for SiteLists in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteList> SiteLists {
            get {
                if ((this._SiteLists == null)) {
                    this._SiteLists = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteList>("SiteLists");
                }
                return this._SiteLists;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteList> _SiteLists;
        /// <summary>
        /// There are no comments for SiteListMembers in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteListMember> SiteListMembers {
            get {
                if ((this._SiteListMembers == null)) {
                    this._SiteListMembers = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteListMember>("SiteListMembers");
                }
                return this._SiteListMembers;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteListMember> _SiteListMembers;
        /// <summary>
        /// There are no comments for SiteProperties in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteProperty> SiteProperties {
            get {
                if ((this._SiteProperties == null)) {
                    this._SiteProperties = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteProperty>("SiteProperties");
                }
                return this._SiteProperties;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteProperty> _SiteProperties;
        /// <summary>
        /// There are no comments for Subscriptions in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Subscription> Subscriptions {
            get {
                if ((this._Subscriptions == null)) {
                    this._Subscriptions = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Subscription>("Subscriptions");
                }
                return this._Subscriptions;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Subscription> _Subscriptions;
        /// <summary>
        /// There are no comments for SubscriptionTypes in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionType> SubscriptionTypes {
            get {
                if ((this._SubscriptionTypes == null)) {
                    this._SubscriptionTypes = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionType>("SubscriptionTypes");
                }
                return this._SubscriptionTypes;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionType> _SubscriptionTypes;
        /// <summary>
        /// There are no comments for Keywords in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Keyword> Keywords {
            get {
                if ((this._Keywords == null)) {
                    this._Keywords = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Keyword>("Keywords");
                }
                return this._Keywords;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.Keyword> _Keywords;
        /// <summary>
        /// There are no comments for KeywordLists in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordList> KeywordLists {
            get {
                if ((this._KeywordLists == null)) {
                    this._KeywordLists = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordList>("KeywordLists");
                }
                return this._KeywordLists;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordList> _KeywordLists;
        /// <summary>
        /// There are no comments for KeywordListMembers in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordListMember> KeywordListMembers {
            get {
                if ((this._KeywordListMembers == null)) {
                    this._KeywordListMembers = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordListMember>("KeywordListMembers");
                }
                return this._KeywordListMembers;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordListMember> _KeywordListMembers;
        /// <summary>
        /// There are no comments for KeywordTypes in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordType> KeywordTypes {
            get {
                if ((this._KeywordTypes == null)) {
                    this._KeywordTypes = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordType>("KeywordTypes");
                }
                return this._KeywordTypes;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordType> _KeywordTypes;
        /// <summary>
        /// There are no comments for TwitterSubscriptions in the schema.
        /// </summary>
        public global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.TwitterSubscription> TwitterSubscriptions {
            get {
                if ((this._TwitterSubscriptions == null)) {
                    this._TwitterSubscriptions = base.CreateQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.TwitterSubscription>("TwitterSubscriptions");
                }
                return this._TwitterSubscriptions;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Services.Design", "1.0.0")]
        private global::System.Data.Services.Client.DataServiceQuery<global::SocialAnalyticsWinFormsSample.VancouverWindows8.TwitterSubscription> _TwitterSubscriptions;
        /// <summary>
        /// There are no comments for Actions in the schema.
        /// </summary>
        public void AddToActions(global::SocialAnalyticsWinFormsSample.VancouverWindows8.Action action) {
            // This only starts tracking the object as added under "Actions". Nothing is sent until
            // the context saves changes. The set name must match the one used by the Actions
            // query.
            base.AddObject("Actions", action);
        }
        /// <summary>
        /// There are no comments for ContentItems in the schema.
        /// </summary>
        public void AddToContentItems(global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItem contentItem) {
            base.AddObject("ContentItems", contentItem);
        }
        /// <summary>
        /// There are no comments for ContentItemActions in the schema.
        /// </summary>
        public void AddToContentItemActions(global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItemAction contentItemAction) {
            base.AddObject("ContentItemActions", contentItemAction);
        }
        /// <summary>
        /// There are no comments for ContentItemTypes in the schema.
        /// </summary>
        public void AddToContentItemTypes(global::SocialAnalyticsWinFormsSample.VancouverWindows8.ContentItemType contentItemType) {
            base.AddObject("ContentItemTypes", contentItemType);
        }
        /// <summary>
        /// There are no comments for Conversations in the schema.
        /// </summary>
        public void AddToConversations(global::SocialAnalyticsWinFormsSample.VancouverWindows8.Conversation conversation) {
            base.AddObject("Conversations", conversation);
        }
        /// <summary>
        /// There are no comments for FilterResultCaches in the schema.
        /// </summary>
        public void AddToFilterResultCaches(global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterResultCache filterResultCache) {
            base.AddObject("FilterResultCaches", filterResultCache);
        }
        /// <summary>
        /// There are no comments for HandleReferenceEntities in the schema.
        /// </summary>
        public void AddToHandleReferenceEntities(global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleReferenceEntity handleReferenceEntity) {
            base.AddObject("HandleReferenceEntities", handleReferenceEntity);
        }
        /// <summary>
        /// There are no comments for KeywordReferenceEntities in the schema.
        /// </summary>
        public void AddToKeywordReferenceEntities(global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordReferenceEntity keywordReferenceEntity) {
            base.AddObject("KeywordReferenceEntities", keywordReferenceEntity);
        }
        /// <summary>
        /// There are no comments for LinkReferenceEntities in the schema.
        /// </summary>
        public void AddToLinkReferenceEntities(global::SocialAnalyticsWinFormsSample.VancouverWindows8.LinkReferenceEntity linkReferenceEntity) {
            base.AddObject("LinkReferenceEntities", linkReferenceEntity);
        }
        /// <summary>
        /// There are no comments for MessageThreads in the schema.
        /// </summary>
        public void AddToMessageThreads(global::SocialAnalyticsWinFormsSample.VancouverWindows8.MessageThread messageThread) {
            base.AddObject("MessageThreads", messageThread);
        }
        /// <summary>
        /// There are no comments for MessageThreadActions in the schema.
        /// </summary>
        public void AddToMessageThreadActions(global::SocialAnalyticsWinFormsSample.VancouverWindows8.MessageThreadAction messageThreadAction) {
            base.AddObject("MessageThreadActions", messageThreadAction);
        }
        /// <summary>
        /// There are no comments for ReferenceTypes in the schema.
        /// </summary>
        public void AddToReferenceTypes(global::SocialAnalyticsWinFormsSample.VancouverWindows8.ReferenceType referenceType) {
            base.AddObject("ReferenceTypes", referenceType);
        }
        /// <summary>
        /// There are no comments for ResponseFeeds in the schema.
        /// </summary>
        public void AddToResponseFeeds(global::SocialAnalyticsWinFormsSample.VancouverWindows8.ResponseFeed responseFeed) {
            base.AddObject("ResponseFeeds", responseFeed);
        }
        /// <summary>
        /// There are no comments for SubscriptionReferenceEntities in the schema.
        /// </summary>
        public void AddToSubscriptionReferenceEntities(global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionReferenceEntity subscriptionReferenceEntity) {
            base.AddObject("SubscriptionReferenceEntities", subscriptionReferenceEntity);
        }
        /// <summary>
        /// There are no comments for Tones in the schema.
        /// </summary>
        public void AddToTones(global::SocialAnalyticsWinFormsSample.VancouverWindows8.Tone tone) {
            base.AddObject("Tones", tone);
        }
        /// <summary>
        /// There are no comments for ItemStatus in the schema.
        /// </summary>
        public void AddToItemStatuses(global::SocialAnalyticsWinFormsSample.VancouverWindows8.ItemStatus itemStatus) {
            // The plural set name "ItemStatuses" is used here, matching the ItemStatuses query
            // rather than the type name.
            base.AddObject("ItemStatuses", itemStatus);
        }
        /// <summary>
        /// There are no comments for ShareState in the schema.
        /// </summary>
        public void AddToShareStates(global::SocialAnalyticsWinFormsSample.VancouverWindows8.ShareState shareState) {
            // The plural set name "ShareStates" is used here, matching the ShareStates query.
            base.AddObject("ShareStates", shareState);
        }
        /// <summary>
        /// There are no comments for Filters in the schema.
        /// </summary>
        public void AddToFilters(global::SocialAnalyticsWinFormsSample.VancouverWindows8.Filter filter) {
            base.AddObject("Filters", filter);
        }
        /// <summary>
        /// There are no comments for FilterGroups in the schema.
        /// </summary>
        public void AddToFilterGroups(global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterGroup filterGroup) {
            base.AddObject("FilterGroups", filterGroup);
        }
        /// <summary>
        /// There are no comments for FilterOperators in the schema.
        /// </summary>
        public void AddToFilterOperators(global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterOperator filterOperator) {
            base.AddObject("FilterOperators", filterOperator);
        }
        /// <summary>
        /// There are no comments for FilterRelationships in the schema.
        /// </summary>
        public void AddToFilterRelationships(global::SocialAnalyticsWinFormsSample.VancouverWindows8.FilterRelationship filterRelationship) {
            base.AddObject("FilterRelationships", filterRelationship);
        }
        /// <summary>
        /// There are no comments for KeywordFilters in the schema.
        /// </summary>
        public void AddToKeywordFilters(global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordFilter keywordFilter) {
            base.AddObject("KeywordFilters", keywordFilter);
        }
        /// <summary>
        /// There are no comments for PersonaFilters in the schema.
        /// </summary>
        public void AddToPersonaFilters(global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaFilter personaFilter) {
            base.AddObject("PersonaFilters", personaFilter);
        }
        /// <summary>
        /// There are no comments for RelationshipTypes in the schema.
        /// </summary>
        public void AddToRelationshipTypes(global::SocialAnalyticsWinFormsSample.VancouverWindows8.RelationshipType relationshipType) {
            base.AddObject("RelationshipTypes", relationshipType);
        }
        /// <summary>
        /// There are no comments for SiteFilters in the schema.
        /// </summary>
        public void AddToSiteFilters(global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteFilter siteFilter) {
            base.AddObject("SiteFilters", siteFilter);
        }
        /// <summary>
        /// There are no comments for SubscriptionFilters in the schema.
        /// </summary>
        public void AddToSubscriptionFilters(global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionFilter subscriptionFilter) {
            base.AddObject("SubscriptionFilters", subscriptionFilter);
        }
        /// <summary>
        /// There are no comments for Links in the schema.
        /// </summary>
        public void AddToLinks(global::SocialAnalyticsWinFormsSample.VancouverWindows8.Link link) {
            base.AddObject("Links", link);
        }
        /// <summary>
        /// There are no comments for Handles in the schema.
        /// </summary>
        public void AddToHandles(global::SocialAnalyticsWinFormsSample.VancouverWindows8.Handle handle) {
            base.AddObject("Handles", handle);
        }
        /// <summary>
        /// There are no comments for HandleActivities in the schema.
        /// </summary>
        public void AddToHandleActivities(global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleActivity handleActivity) {
            base.AddObject("HandleActivities", handleActivity);
        }
        /// <summary>
        /// There are no comments for HandleProperties in the schema.
        /// </summary>
        public void AddToHandleProperties(global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleProperty handleProperty) {
            base.AddObject("HandleProperties", handleProperty);
        }
        /// <summary>
        /// There are no comments for HandleRelationships in the schema.
        /// </summary>
        public void AddToHandleRelationships(global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleRelationship handleRelationship) {
            base.AddObject("HandleRelationships", handleRelationship);
        }
        /// <summary>
        /// There are no comments for HandleRelationshipTypes in the schema.
        /// </summary>
        public void AddToHandleRelationshipTypes(global::SocialAnalyticsWinFormsSample.VancouverWindows8.HandleRelationshipType handleRelationshipType) {
            base.AddObject("HandleRelationshipTypes", handleRelationshipType);
        }
        /// <summary>
        /// There are no comments for Personas in the schema.
        /// </summary>
        public void AddToPersonas(global::SocialAnalyticsWinFormsSample.VancouverWindows8.Persona persona) {
            base.AddObject("Personas", persona);
        }
        /// <summary>
        /// There are no comments for PersonaLists in the schema.
        /// </summary>
        public void AddToPersonaLists(global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaList personaList) {
            base.AddObject("PersonaLists", personaList);
        }
        /// <summary>
        /// There are no comments for PersonaListMembers in the schema.
        /// </summary>
        public void AddToPersonaListMembers(global::SocialAnalyticsWinFormsSample.VancouverWindows8.PersonaListMember personaListMember) {
            base.AddObject("PersonaListMembers", personaListMember);
        }
        /// <summary>
        /// There are no comments for SocialProfileTypes in the schema.
        /// </summary>
        public void AddToSocialProfileTypes(global::SocialAnalyticsWinFormsSample.VancouverWindows8.SocialProfileType socialProfileType) {
            base.AddObject("SocialProfileTypes", socialProfileType);
        }
        /// <summary>
        /// There are no comments for FeedFormatTypes in the schema.
        /// </summary>
        public void AddToFeedFormatTypes(global::SocialAnalyticsWinFormsSample.VancouverWindows8.FeedFormatType feedFormatType) {
            base.AddObject("FeedFormatTypes", feedFormatType);
        }
        /// <summary>
        /// There are no comments for Sites in the schema.
        /// </summary>
        public void AddToSites(global::SocialAnalyticsWinFormsSample.VancouverWindows8.Site site) {
            base.AddObject("Sites", site);
        }
        /// <summary>
        /// There are no comments for SiteLists in the schema.
        /// </summary>
        public void AddToSiteLists(global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteList siteList) {
            base.AddObject("SiteLists", siteList);
        }
        /// <summary>
        /// There are no comments for SiteListMembers in the schema.
        /// </summary>
        public void AddToSiteListMembers(global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteListMember siteListMember) {
            base.AddObject("SiteListMembers", siteListMember);
        }
        /// <summary>
        /// There are no comments for SiteProperties in the schema.
        /// </summary>
        public void AddToSiteProperties(global::SocialAnalyticsWinFormsSample.VancouverWindows8.SiteProperty siteProperty) {
            base.AddObject("SiteProperties", siteProperty);
        }
        /// <summary>
        /// There are no comments for Subscriptions in the schema.
        /// </summary>
        public void AddToSubscriptions(global::SocialAnalyticsWinFormsSample.VancouverWindows8.Subscription subscription) {
            base.AddObject("Subscriptions", subscription);
        }
        /// <summary>
        /// There are no comments for SubscriptionTypes in the schema.
        /// </summary>
        public void AddToSubscriptionTypes(global::SocialAnalyticsWinFormsSample.VancouverWindows8.SubscriptionType subscriptionType) {
            base.AddObject("SubscriptionTypes", subscriptionType);
        }
        /// <summary>
        /// There are no comments for Keywords in the schema.
        /// </summary>
        public void AddToKeywords(global::SocialAnalyticsWinFormsSample.VancouverWindows8.Keyword keyword) {
            base.AddObject("Keywords", keyword);
        }
        /// <summary>
        /// There are no comments for KeywordLists in the schema.
        /// </summary>
        public void AddToKeywordLists(global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordList keywordList) {
            base.AddObject("KeywordLists", keywordList);
        }
        /// <summary>
        /// There are no comments for KeywordListMembers in the schema.
        /// </summary>
        public void AddToKeywordListMembers(global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordListMember keywordListMember) {
            base.AddObject("KeywordListMembers", keywordListMember);
        }
        /// <summary>
        /// There are no comments for KeywordTypes in the schema.
        /// </summary>
        public void AddToKeywordTypes(global::SocialAnalyticsWinFormsSample.VancouverWindows8.KeywordType keywordType) {
            base.AddObject("KeywordTypes", keywordType);
        }
        /// <summary>
        /// There are no comments for TwitterSubscriptions in the schema.
        /// </summary>
        public void AddToTwitterSubscriptions(global::SocialAnalyticsWinFormsSample.VancouverWindows8.TwitterSubscription twitterSubscription) {
            base.AddObject("TwitterSubscriptions", twitterSubscription);
        }
    }
}
