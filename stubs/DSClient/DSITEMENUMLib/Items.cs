// Stand-in for the DS client's item library (Interop.DSITEMENUMLib): items and enumerations of the
// DS sites in the DS_STANDIN data file, with the members that the tree server calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DSITEMENUMLib
{
    public interface IItemObj
    {
        string Title { get; }
        string Handle { get; }
        int HandleNum { get; }
        string BaseType { get; }
        int TypeNum { get; }
        string ParentType { get; }
        IItemObj ParentItemObject { get; }
        object Server { get; }
        int AccessControlGrants { get; }
        int OwnerNum { get; }
        int Length { get; }
        object get_CustomProp(string Name, int typeId);
        void set_CustomProp(string Name, int typeId, ref object pvPropValue);
        object EnumObjects(int lFlags);
        int DSLoadProps();
        int DSLoadChildren();
    }

    public interface IEnumObj
    {
        int reset();
        int Length { get; }
        int NextPos { get; }
        IItemObj nextItem { get; }
    }

    public interface ItemObj : IItemObj
    {
    }

    public interface ItemEnum : IEnumObj
    {
    }

    public class ItemObjClass : ItemObj
    {
        private const int DSAXES_E_OBJNOTFOUND = -240;
        private const int ENUM_CHILDREN = 14;
        private const int ENUM_MEMBERSHIP = 1;

        private readonly Site site;
        private readonly XElement element;
        private readonly object server;
        private readonly Func<int> loggedOnUser;
        private readonly Dictionary<string, object> customProps = new Dictionary<string, object>();
        private ItemEnumClass children;
        private string title = "", handle = "", baseType = "", parentType = "";
        private int handleNum, typeNum, grants, owner;

        public ItemObjClass()
        {
        }

        /// <summary>The item of the site's element, reached through server, whose log-on user
        /// loggedOnUser gives.</summary>
        internal ItemObjClass(Site site, XElement element, object server, Func<int> loggedOnUser)
        {
            this.site = site;
            this.element = element;
            this.server = server;
            this.loggedOnUser = loggedOnUser;
            bool root = element == site.Root;
            baseType = root ? "Collection" : element.Name.LocalName;
            handleNum = root ? 0 : (int)element.Attribute("handle");
            handle = baseType + "-" + handleNum;
            title = root ? "" : (string)element.Attribute("title") ?? (string)element.Attribute("name") ?? "";
            parentType = root ? "Server" : element.Parent == site.Root ? "Collection" : element.Parent.Name.LocalName;
            typeNum = baseType == "Collection" ? 2 : baseType == "Workspace" ? 20 : 0;
            owner = (int?)element.Attribute("owner") ?? 0;
        }

        /// <summary>An access-control entry: the principal's handle and the grants it holds.</summary>
        private ItemObjClass(XElement acl)
        {
            handle = (string)acl.Attribute("principal");
            baseType = handle.Substring(0, handle.IndexOf('-'));
            handleNum = int.Parse(handle.Substring(handle.IndexOf('-') + 1));
            grants = (int)acl.Attribute("grants");
        }

        public string Title { get { return title; } }
        public string Handle { get { return handle; } }
        public int HandleNum { get { return handleNum; } }
        public string BaseType { get { return baseType; } }
        public int TypeNum { get { return typeNum; } }
        public string ParentType { get { return parentType; } }
        public object Server { get { return server; } }
        public int OwnerNum { get { return owner; } }

        /// <summary>The parent item; the root, which has none here, answers with itself.</summary>
        public IItemObj ParentItemObject
        {
            get { return element == null || element == site.Root ? this : new ItemObjClass(site, element.Parent, server, loggedOnUser); }
        }

        /// <summary>An entry's grants; for an item, the best grants the logged-on user holds.</summary>
        public int AccessControlGrants
        {
            get { return element == null ? grants : UserEntries().Select(e => (int)e.Attribute("grants")).DefaultIfEmpty(0).Max(); }
        }

        public int Length
        {
            get { return element == null ? 0 : element.Elements().Count(e => e.Attribute("handle") != null); }
        }

        public object get_CustomProp(string Name, int typeId)
        {
            object value;
            return customProps.TryGetValue(Name, out value) ? value : null;
        }

        public void set_CustomProp(string Name, int typeId, ref object pvPropValue)
        {
            customProps[Name] = pvPropValue;
        }

        public object EnumObjects(int lFlags)
        {
            if (lFlags == ENUM_CHILDREN)
                return children;
            if (lFlags == ENUM_MEMBERSHIP && baseType == "User")
                return new ItemEnumClass(Groups(handleNum).Select(g => new ItemObjClass(site, site.Items[g], server, loggedOnUser)));
            return null;
        }

        public int DSLoadChildren()
        {
            if (element == null)
                return DSAXES_E_OBJNOTFOUND;
            children = new ItemEnumClass(element.Elements().Where(e => e.Attribute("handle") != null)
                .Select(e => new ItemObjClass(site, e, server, loggedOnUser)));
            return 0;
        }

        /// <summary>Fills an "acl" enumeration handed in with the item's access-control entries;
        /// fails, leaving it empty, when the logged-on user has none, directly or through a group.</summary>
        public int DSLoadProps()
        {
            if (element == null || !UserEntries().Any())
                return DSAXES_E_OBJNOTFOUND;
            ItemEnumClass acl = get_CustomProp("acl", 13) as ItemEnumClass;
            if (acl != null)
                acl.items.AddRange(element.Elements("Acl").Select(e => new ItemObjClass(e)));
            return 0;
        }

        private IEnumerable<string> Groups(int user)
        {
            XElement userElement;
            if (!site.Items.TryGetValue("User-" + user, out userElement))
                return Enumerable.Empty<string>();
            return userElement.Elements("Member").Select(m => "Group-" + (int)m.Attribute("group"));
        }

        private IEnumerable<XElement> UserEntries()
        {
            int user = loggedOnUser == null ? 0 : loggedOnUser();
            var principals = new HashSet<string>(Groups(user), StringComparer.OrdinalIgnoreCase) { "User-" + user };
            return user == 0 ? Enumerable.Empty<XElement>() : element.Elements("Acl").Where(e => principals.Contains((string)e.Attribute("principal")));
        }
    }

    public class ItemEnumClass : ItemEnum
    {
        internal readonly List<IItemObj> items = new List<IItemObj>();
        private int position;

        public ItemEnumClass()
        {
        }

        internal ItemEnumClass(IEnumerable<IItemObj> items)
        {
            this.items.AddRange(items);
        }

        public int reset()
        {
            position = 0;
            return 0;
        }

        /// <summary>One-based position of the next item, 0 when none is left.</summary>
        public int NextPos
        {
            get { return position < items.Count ? position + 1 : 0; }
        }

        public IItemObj nextItem
        {
            get { return position < items.Count ? items[position++] : null; }
        }

        public int Length
        {
            get { return items.Count; }
        }
    }
}
