// Stand-in for DevExpress XPO: the objects live in one XML file, not in a database.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace DevExpress.Xpo.DB {
    public enum AutoCreateOption { DatabaseAndSchema }
}

namespace DevExpress.Xpo {
    public interface IDataLayer { }

    public static class XpoDefault {
        public static IDataLayer DataLayer { get; set; }

        public static IDataLayer GetDataLayer(string connectionString, DB.AutoCreateOption autoCreateOption) {
            // Only Data Source is read here, and the XpoProvider entry and the AutoCreateOption
            // are ignored, whereas XPO picks its provider from the connection string.
            return new XmlDataLayer((string)new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"]);
        }
    }

    // Holds the committed objects that every session shares; the file is read when there and written on each commit.
    class XmlDataLayer : IDataLayer {
        readonly string path;
        internal readonly List<XPObject> Objects = new List<XPObject>();
        internal int LastOid;

        internal XmlDataLayer(string path) {
            this.path = path;
            if(!File.Exists(path)) Save();
            Session session = new Session { Layer = this, Loading = true };
            List<XElement> elements = XElement.Load(path).Elements().ToList();
            foreach(XElement e in elements) {
                Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(e.Name.LocalName)).First(t => t != null);
                Objects.Add((XPObject)Activator.CreateInstance(type, session));
                Objects.Last().Oid = (int)e.Attribute("Oid");
            }
            for(int i = 0; i < elements.Count; i++) {
                foreach(PropertyInfo p in Persistent(Objects[i])) {
                    XAttribute a = elements[i].Attribute(p.Name);
                    if(a != null) p.SetValue(Objects[i], typeof(XPObject).IsAssignableFrom(p.PropertyType) ? Objects.Find(o => o.Oid == (int)a)
                        : TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(a.Value));
                }
            }
            Objects.ForEach(o => o.IsLoading = false);
            LastOid = Objects.Select(o => o.Oid).DefaultIfEmpty().Max();
        }

        static IEnumerable<PropertyInfo> Persistent(XPObject o) {
            return o.GetType().GetProperties().Where(p => p.GetSetMethod() != null);
        }

        internal void Save() {
            new XElement("Objects", Objects.Select(o => new XElement(o.GetType().FullName, new XAttribute("Oid", o.Oid),
                Persistent(o).Select(p => new { p.Name, Value = p.GetValue(o) }).Where(v => v.Value != null)
                    .Select(v => new XAttribute(v.Name, v.Value is XPObject ? ((XPObject)v.Value).Oid : v.Value))))).Save(path);
        }
    }

    public class Session : Component {
        internal XmlDataLayer Layer = (XmlDataLayer)XpoDefault.DataLayer;
        internal readonly List<XPObject> Created = new List<XPObject>();
        internal readonly List<XPObject> Deleted = new List<XPObject>();
        internal bool Loading;

        internal List<XPObject> Objects {
            get { return Layer.Objects.Concat(Created).Except(Deleted).ToList(); }
        }

        public bool IsNewObject(object theObject) {
            return !Layer.Objects.Contains(theObject);
        }

        public void Delete(object theObject) {
            if(!Created.Remove((XPObject)theObject)) Deleted.Add((XPObject)theObject);
        }
    }

    public class UnitOfWork : Session {
        // OnSaving runs once for each new or changed object, also those made meanwhile; then all are saved.
        public void CommitChanges() {
            HashSet<XPObject> saved = new HashSet<XPObject>();
            for(List<XPObject> todo; (todo = Objects.Where(o => (o.Changed || Created.Contains(o)) && saved.Add(o)).ToList()).Count > 0; ) {
                todo.ForEach(o => o.Save());
            }
            Created.ForEach(o => o.Oid = ++Layer.LastOid);
            Layer.Objects.AddRange(Created);
            Layer.Objects.RemoveAll(Deleted.Contains);
            Layer.Objects.ForEach(o => o.Changed = false);
            Created.Clear();
            Deleted.Clear();
            Layer.Save();
        }
    }

    public class XPObject : INotifyPropertyChanged {
        internal bool Changed;

        public XPObject(Session session) {
            Session = session;
            IsLoading = session.Loading;
            if(!IsLoading) {
                session.Created.Add(this);
                AfterConstruction();
            }
        }

        public int Oid { get; internal set; }
        public Session Session { get; }
        public bool IsLoading { get; internal set; }
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void AfterConstruction() {
        }

        protected virtual void OnSaving() {
        }

        internal void Save() {
            OnSaving();
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue) {
            if(Equals(propertyValueHolder, newValue)) return false;
            propertyValueHolder = newValue;
            Changed = !IsLoading;
            if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }

        /// <summary>
        /// Only handles member names joined by '*', such as "A * B" giving the product of A and B
        /// as a decimal, whereas XPO evaluates its full criteria language.
        /// </summary>
        public object EvaluateAlias(string memberName) {
            return GetType().GetProperty(memberName).GetCustomAttribute<PersistentAliasAttribute>().AliasExpression.Split('*')
                .Aggregate(1m, (product, member) => product * Convert.ToDecimal(GetType().GetProperty(member.Trim()).GetValue(this)));
        }

        // The objects of T whose property with the same association refers to this one.
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class {
            string association = GetType().GetProperty(propertyName).GetCustomAttribute<AssociationAttribute>().Name;
            PropertyInfo owner = typeof(T).GetProperties().First(p => p.GetCustomAttribute<AssociationAttribute>()?.Name == association);
            return new XPCollection<T>(Session, () => Session.Objects.OfType<T>().Where(o => owner.GetValue(o) == this));
        }
    }

    public class XPCollection<T> : BindingList<T> {
        readonly Session session;
        readonly Func<IEnumerable<T>> load;

        public XPCollection(Session session) : this(session, () => session.Objects.OfType<T>()) {
        }

        internal XPCollection(Session session, Func<IEnumerable<T>> load) {
            this.session = session;
            this.load = load;
            AllowNew = true;
            Reload();
        }

        public bool DeleteObjectOnRemove { get; set; }

        public void Reload() {
            RaiseListChangedEvents = false;
            ClearItems();
            foreach(T o in load()) Add(o);
            RaiseListChangedEvents = true;
            ResetBindings();
        }

        protected override void OnAddingNew(AddingNewEventArgs e) {
            e.NewObject = Activator.CreateInstance(typeof(T), session);
        }

        protected override void RemoveItem(int index) {
            if(DeleteObjectOnRemove) session.Delete(this[index]);
            base.RemoveItem(index);
        }
    }

    // The objects of T that the session sees when the query is made.
    public class XPQuery<T> : List<T> {
        /// <summary>
        /// Because this is a List, any Where or GroupBy after it runs in memory, unlike XPO's
        /// XPQuery, an IQueryable that is translated into a query on the data store.
        /// </summary>
        public XPQuery(Session session) : base(session.Objects.OfType<T>()) {
        }
    }

    public sealed class AssociationAttribute : Attribute {
        public AssociationAttribute(string name) {
            Name = name;
        }

        public string Name { get; }
    }

    public sealed class AggregatedAttribute : Attribute {
    }

    public sealed class PersistentAliasAttribute : Attribute {
        public PersistentAliasAttribute(string aliasExpression) {
            AliasExpression = aliasExpression;
        }

        public string AliasExpression { get; }
    }
}
