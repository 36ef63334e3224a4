// Stand-in for the VancouverWindows8 OData service that frmMain and VancouverSliceContext call,
// which can't be reached here: own code, an HttpListener that answers in Atom (OData V2) from an
// XML data file and the entities posted to it, behind Basic authentication.
// Usage: VancouverODataService.exe <listen address, e.g. http://127.0.0.1:8095/VancouverWindows8/> <user id> <account key> <data file>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace VancouverODataService
{
    public class ODataService : IDisposable
    {
        static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        static readonly XNamespace D = "http://schemas.microsoft.com/ado/2007/08/dataservices";
        static readonly XNamespace M = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
        const string Model = "VancouverSliceModel.";

        // The entity types of the service; each set is named by the plural of its type.
        static readonly string[] TypeNames = ("Action ContentItem ContentItemAction ContentItemType Conversation FilterResultCache " +
            "HandleReferenceEntity KeywordReferenceEntity LinkReferenceEntity MessageThread MessageThreadAction ReferenceType " +
            "ResponseFeed SubscriptionReferenceEntity Tone ItemStatus ShareState Filter FilterGroup FilterOperator " +
            "FilterRelationship KeywordFilter PersonaFilter RelationshipType SiteFilter SubscriptionFilter Link Handle " +
            "HandleActivity HandleProperty HandleRelationship HandleRelationshipType Persona PersonaList PersonaListMember " +
            "SocialProfileType FeedFormatType Site SiteList SiteListMember SiteProperty Subscription SubscriptionType Keyword " +
            "KeywordList KeywordListMember KeywordType TwitterSubscription").Split(' ');

        // Property types of the entity types the program reads; the others have an Int32 Id alone.
        static readonly Dictionary<string, Dictionary<string, Type>> Declared = new Dictionary<string, Dictionary<string, Type>>
        {
            { "ContentItem", new Dictionary<string, Type> { { "Id", typeof(Guid) }, { "ContentItemTypeId", typeof(int) },
                { "Title", typeof(string) }, { "PublishedOn", typeof(DateTime) }, { "CalculatedToneId", typeof(int) },
                { "ToneReliability", typeof(double) }, { "Summary", typeof(string) }, { "HtmlUrl", typeof(string) } } },
            { "ContentItemType", new Dictionary<string, Type> { { "Id", typeof(int) }, { "Name", typeof(string) } } },
            { "Tone", new Dictionary<string, Type> { { "Id", typeof(int) }, { "ToneDescriptor", typeof(string) } } },
            { "Site", new Dictionary<string, Type> { { "Id", typeof(int) }, { "Name", typeof(string) },
                { "Host", typeof(string) }, { "SiteUrl", typeof(string) } } },
            { "FeedFormatType", new Dictionary<string, Type> { { "Id", typeof(int) }, { "Name", typeof(string) },
                { "FeedDiscoveryTypeId", typeof(int) } } },
        };

        // Navigation properties: (type, name) -> (target set, foreign key on the source entity).
        static readonly Dictionary<string, Tuple<string, string>> Navigations = new Dictionary<string, Tuple<string, string>>
        {
            { "ContentItem/ContentItemType", Tuple.Create("ContentItemTypes", "ContentItemTypeId") },
        };

        static readonly Dictionary<string, Type> EdmTypes = new Dictionary<string, Type>
        {
            { "Edm.String", typeof(string) }, { "Edm.Int32", typeof(int) }, { "Edm.Int64", typeof(long) },
            { "Edm.Int16", typeof(short) }, { "Edm.Byte", typeof(byte) }, { "Edm.Boolean", typeof(bool) },
            { "Edm.Double", typeof(double) }, { "Edm.Single", typeof(float) }, { "Edm.Decimal", typeof(decimal) },
            { "Edm.DateTime", typeof(DateTime) }, { "Edm.Guid", typeof(Guid) },
        };

        readonly Dictionary<string, string> typeOfSet = TypeNames.ToDictionary(SetName);
        readonly Dictionary<string, List<Dictionary<string, object>>> sets = new Dictionary<string, List<Dictionary<string, object>>>();
        readonly HttpListener listener = new HttpListener();
        readonly string root, authorization;

        public ODataService(string root, string userId, string accountKey, string dataFile)
        {
            this.root = root.EndsWith("/") ? root : root + "/";
            authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userId + ":" + accountKey));
            foreach (var set in typeOfSet.Keys) sets[set] = new List<Dictionary<string, object>>();
            Load(dataFile);
            listener.Prefixes.Add(this.root);
        }

        public static void Main(string[] args)
        {
            using (var service = new ODataService(args[0], args[1], args[2], args[3]))
            {
                service.Start();
                Console.WriteLine("Listening on " + args[0]);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }

        static string SetName(string type)
        {
            if (type.EndsWith("y")) return type.Substring(0, type.Length - 1) + "ies";
            return type + (type.EndsWith("s") ? "es" : "s");
        }

        static Type PropertyType(string type, string property)
        {
            Dictionary<string, Type> props;
            if (Declared.TryGetValue(type, out props)) return props.ContainsKey(property) ? props[property] : typeof(string);
            return property == "Id" ? typeof(int) : typeof(string);
        }

        // One element per set holding one element per entity, properties as attributes. A DateTime
        // is a number of days before today's midnight: "2.5" is three days ago at noon.
        void Load(string dataFile)
        {
            foreach (var setElement in XDocument.Load(dataFile).Root.Elements())
            {
                var set = setElement.Name.LocalName;
                var type = typeOfSet[set];
                IEnumerable<string> names = Declared.ContainsKey(type) ? Declared[type].Keys.ToArray() : new[] { "Id" };
                foreach (var element in setElement.Elements())
                {
                    var entity = new Dictionary<string, object>();
                    foreach (var name in names.Union(element.Attributes().Select(a => a.Name.LocalName)))
                    {
                        var text = (string)element.Attribute(name);
                        var propertyType = PropertyType(type, name);
                        entity[name] = text == null ? null : propertyType == typeof(DateTime)
                            ? DateTime.Today.AddDays(-double.Parse(text, CultureInfo.InvariantCulture))
                            : Parse(text, propertyType);
                    }
                    sets[set].Add(entity);
                }
            }
        }

        static object Parse(string text, Type type)
        {
            if (type == typeof(string)) return text;
            if (type == typeof(Guid)) return new Guid(text);
            if (type == typeof(DateTime)) return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        static string Format(object value)
        {
            if (value is DateTime) return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public void Start()
        {
            listener.Start();
            new System.Threading.Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Handle(context);
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() { listener.Close(); }

        void Handle(HttpListenerContext context)
        {
            var response = context.Response;
            response.Headers["DataServiceVersion"] = "2.0;";
            int status = 200;
            string contentType = "application/atom+xml;charset=utf-8", body;
            try
            {
                if (context.Request.Headers["Authorization"] != authorization)
                {
                    response.Headers["WWW-Authenticate"] = "Basic realm=\"VancouverWindows8\"";
                    status = 401;
                    contentType = "text/plain";
                    body = "Unauthorized";
                }
                else
                {
                    lock (sets) body = Answer(context.Request, response, ref status, ref contentType);
                }
            }
            catch (Exception exc)
            {
                // Every failure here, an unknown set included, is answered with 400 and the
                // message as plain text. An OData V2 service answers errors with an XML error
                // element in the metadata namespace, and unknown resources with 404.
                status = 400;
                contentType = "text/plain";
                body = exc.Message;
            }
            var bytes = Encoding.UTF8.GetBytes(body);
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        string Answer(HttpListenerRequest request, HttpListenerResponse response, ref int status, ref string contentType)
        {
            var rawUrl = request.RawUrl;
            var queryStart = rawUrl.IndexOf('?');
            var path = Uri.UnescapeDataString((queryStart < 0 ? rawUrl : rawUrl.Substring(0, queryStart)).Substring(new Uri(root).AbsolutePath.Length));
            var options = (queryStart < 0 ? "" : rawUrl.Substring(queryStart + 1)).Split('&').Where(o => o.Length > 0)
                .Select(o => o.Split(new[] { '=' }, 2))
                .ToDictionary(o => Uri.UnescapeDataString(o[0]), o => o.Length > 1 ? Uri.UnescapeDataString(o[1].Replace('+', ' ')) : "");
            // Only a whole set, optionally with () or /$count, can be addressed here. A key such
            // as ContentItems(guid'…'), a navigation segment, $metadata and the service document
            // all fail, while an OData service serves each of them.
            var match = Regex.Match(path, @"^(\w+)(\(\))?(/\$count)?$");
            if (!match.Success || !sets.ContainsKey(match.Groups[1].Value))
                throw new ArgumentException("Resource not found for the segment '" + path + "'.");
            var set = match.Groups[1].Value;
            var type = typeOfSet[set];

            // Any other method, PUT, MERGE and DELETE included, is answered here as a query of the
            // set and changes nothing, unlike an OData service, which updates or deletes the
            // addressed entity.
            if (request.HttpMethod == "POST")
            {
                var entry = XDocument.Load(request.InputStream).Root;
                var term = (string)entry.Elements(Atom + "category").Select(c => c.Attribute("term")).FirstOrDefault();
                if (term != Model + type)
                    throw new ArgumentException("The type '" + term + "' is not the type of the set " + set + ".");
                var entity = new Dictionary<string, object>();
                foreach (var property in entry.Descendants(M + "properties").Elements())
                {
                    // Only the eleven Edm types in EdmTypes are known here, so a posted
                    // Edm.Binary, Edm.SByte, Edm.Time or Edm.DateTimeOffset property fails the
                    // request, though OData V2 defines them.
                    var edmType = (string)property.Attribute(M + "type") ?? "Edm.String";
                    entity[property.Name.LocalName] = (string)property.Attribute(M + "null") == "true"
                        ? null : Parse(property.Value, EdmTypes[edmType]);
                }
                sets[set].Add(entity);
                status = 201;
                contentType = "application/atom+xml;type=entry;charset=utf-8";
                response.Headers["Location"] = root + EntityPath(set, entity);
                return ToXml(Entry(set, entity, new string[0], null));
            }

            // Only $filter, $orderby, $skip, $top, $expand and $select are read here, and any
            // other option, $inlinecount among them, is ignored. An OData V2 service honors
            // $inlinecount and rejects unknown options that begin with $.
            IEnumerable<Dictionary<string, object>> result = sets[set];
            string text;
            if (options.TryGetValue("$filter", out text))
            {
                var filter = new FilterParser(text, (entity, p) => Value(type, entity, p)).Parse();
                result = result.Where(e => true.Equals(filter(e))).ToList();
            }
            if (match.Groups[3].Success)
            {
                contentType = "text/plain;charset=utf-8";
                return result.Count().ToString(CultureInfo.InvariantCulture);
            }
            if (options.TryGetValue("$orderby", out text))
            {
                IOrderedEnumerable<Dictionary<string, object>> ordered = null;
                var comparer = Comparer<object>.Create((a, b) => FilterParser.Compare(a, b) ?? (a == null ? (b == null ? 0 : -1) : 1));
                foreach (var clause in text.Split(',').Select(c => c.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)))
                {
                    Func<Dictionary<string, object>, object> key = e => Value(type, e, clause[0]);
                    bool descending = clause.Length > 1 && clause[1] == "desc";
                    ordered = ordered == null
                        ? (descending ? result.OrderByDescending(key, comparer) : result.OrderBy(key, comparer))
                        : (descending ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
                }
                result = ordered;
            }
            if (options.TryGetValue("$skip", out text)) result = result.Skip(int.Parse(text));
            if (options.TryGetValue("$top", out text)) result = result.Take(int.Parse(text));
            var expand = options.TryGetValue("$expand", out text) ? text.Split(',').Select(s => s.Trim()).ToArray() : new string[0];
            var select = options.TryGetValue("$select", out text) && text.Trim() != "*"
                ? text.Split(',').Select(s => s.Trim()).ToArray() : null;

            var feed = new XElement(Atom + "feed",
                new XElement(Atom + "title", new XAttribute("type", "text"), set),
                new XElement(Atom + "id", root + set),
                new XElement(Atom + "updated", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc)),
                new XElement(Atom + "link", new XAttribute("rel", "self"), new XAttribute("title", set), new XAttribute("href", set)),
                result.Select(e => Entry(set, e, expand, select)));
            return ToXml(feed);
        }

        // The value of a property path such as "Title" or "ContentItemType/Id" on an entity.
        object Value(string type, Dictionary<string, object> entity, string path)
        {
            object value = null;
            foreach (var segment in path.Split('/'))
            {
                // A path that names no property yields null here instead of an error. A misspelt
                // name in $filter or $orderby therefore just matches nothing or sorts as null,
                // where an OData service answers with 400.
                if (entity == null) return null;
                Tuple<string, string> navigation;
                if (Navigations.TryGetValue(type + "/" + segment, out navigation))
                {
                    entity = Related(entity, navigation);
                    type = typeOfSet[navigation.Item1];
                    value = entity;
                }
                else
                {
                    entity.TryGetValue(segment, out value);
                    entity = value as Dictionary<string, object>;
                }
            }
            return value;
        }

        Dictionary<string, object> Related(Dictionary<string, object> entity, Tuple<string, string> navigation)
        {
            object key;
            entity.TryGetValue(navigation.Item2, out key);
            return sets[navigation.Item1].FirstOrDefault(e => key != null && key.Equals(e["Id"]));
        }

        static string EntityPath(string set, Dictionary<string, object> entity)
        {
            object id;
            entity.TryGetValue("Id", out id);
            if (id is Guid) return set + "(guid'" + id + "')";
            if (id is string) return set + "('" + ((string)id).Replace("'", "''") + "')";
            return set + "(" + Format(id) + ")";
        }

        // An entry with the properties that $select names (all without it) and the navigation
        // properties that $expand names written inline.
        XElement Entry(string set, Dictionary<string, object> entity, string[] expand, string[] select)
        {
            var type = typeOfSet[set];
            var path = EntityPath(set, entity);
            var entry = new XElement(Atom + "entry",
                new XElement(Atom + "id", root + path),
                new XElement(Atom + "title", new XAttribute("type", "text")),
                new XElement(Atom + "updated", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc)),
                new XElement(Atom + "author", new XElement(Atom + "name")),
                new XElement(Atom + "link", new XAttribute("rel", "edit"), new XAttribute("title", type), new XAttribute("href", path)));
            foreach (var navigation in Navigations.Where(n => n.Key.StartsWith(type + "/")))
            {
                var name = navigation.Key.Substring(type.Length + 1);
                var link = new XElement(Atom + "link",
                    new XAttribute("rel", D.NamespaceName + "/related/" + name),
                    new XAttribute("type", "application/atom+xml;type=entry"),
                    new XAttribute("title", name), new XAttribute("href", path + "/" + name));
                if (expand.Contains(name))
                {
                    var related = Related(entity, navigation.Value);
                    var inner = select == null || select.Contains(name) || select.Contains(name + "/*") ? null
                        : select.Where(s => s.StartsWith(name + "/")).Select(s => s.Substring(name.Length + 1)).ToArray();
                    link.Add(new XElement(M + "inline", related == null ? null : Entry(navigation.Value.Item1, related, new string[0], inner)));
                }
                entry.Add(link);
            }
            entry.Add(new XElement(Atom + "category", new XAttribute("term", Model + type),
                new XAttribute("scheme", D.NamespaceName + "/scheme")));
            var properties = new XElement(M + "properties");
            foreach (var property in entity.Where(p => select == null || select.Contains(p.Key)))
            {
                var valueType = property.Value == null ? PropertyType(type, property.Key) : property.Value.GetType();
                var element = new XElement(D + property.Key);
                if (valueType != typeof(string)) element.Add(new XAttribute(M + "type", EdmTypes.First(t => t.Value == valueType).Key));
                if (property.Value == null) element.Add(new XAttribute(M + "null", "true"));
                else element.Value = Format(property.Value);
                properties.Add(element);
            }
            entry.Add(new XElement(Atom + "content", new XAttribute("type", "application/xml"), properties));
            return entry;
        }

        string ToXml(XElement element)
        {
            element.Add(new XAttribute(XNamespace.Xml + "base", root),
                new XAttribute(XNamespace.Xmlns + "d", D), new XAttribute(XNamespace.Xmlns + "m", M));
            return new XDeclaration("1.0", "utf-8", "yes") + Environment.NewLine + element.ToString(SaveOptions.DisableFormatting);
        }
    }
}
