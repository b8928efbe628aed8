// Stand-in: the property collector types (Vmomi.Core): filter specs, updates and the update handler delegate, called members only.
using System;
using VirtualInfrastructure;

namespace Vmomi.Core
{
   /// <summary>
   /// The property collector of a server. Its filters are kept on the client side by
   /// Service.UpdatesManager, which reads the properties from the server and reports changes.
   /// </summary>
   public class PropertyCollector : ManagedObject
   {
      /// <summary>Called with each batch of updates of the filters created with it.</summary>
      public delegate void UpdatesHandler(FilterUpdateArray updates);

      /// <summary>A filter: the objects and properties it watches.</summary>
      public class Filter : ManagedObject
      {
         private readonly FilterSpec mSpec;
         private readonly bool mPartialUpdates;

         public Filter() { }

         public Filter(FilterSpec spec, bool partialUpdates)
         {
            mSpec = spec;
            mPartialUpdates = partialUpdates;
         }

         public FilterSpec GetSpec() { return mSpec; }

         public bool GetPartialUpdates() { return mPartialUpdates; }
      }

      public class SelectionSpec : DynamicData
      {
         [FilteredAs("name")] public string Name { get; set; }
      }

      public class SelectionSpecArray : ArrayObject
      {
         public SelectionSpecArray() { }
         public SelectionSpecArray(int capacity) : base(capacity) { }
         public SelectionSpecArray(SelectionSpec[] c) : base(c) { }
         public static implicit operator SelectionSpecArray(SelectionSpec[] rhs) { return new SelectionSpecArray(rhs); }
         public SelectionSpec this[int index] { get { return (SelectionSpec)GetElement(index); } }
         public void Append(SelectionSpec item) { Append((object)item); }
      }

      /// <summary>From objects of Type, follow the reference(s) held in Path, then the SelectSet.</summary>
      public class TraversalSpec : SelectionSpec
      {
         public static TraversalSpec NewInstance()
         {
            TraversalSpec s = (TraversalSpec)DataObject.New(typeof(TraversalSpec));
            s.SelectSet = new SelectionSpecArray();
            return s;
         }

         [FilteredAs("type")] public Type Type { get; set; }
         [FilteredAs("path")] public PropertyPath Path { get; set; }
         [FilteredAs("skip")] public bool Skip { get; set; }
         [FilteredAs("selectSet")] public SelectionSpecArray SelectSet { get; set; }
      }

      /// <summary>The properties (PathSet) to read from the objects of Type.</summary>
      public class PropertySpec : DynamicData
      {
         public static PropertySpec NewInstance()
         {
            PropertySpec s = (PropertySpec)DataObject.New(typeof(PropertySpec));
            s.PathSet = new PropertyPathArray();
            return s;
         }

         [FilteredAs("type")] public Type Type { get; set; }
         [FilteredAs("all")] public bool All { get; set; }
         [FilteredAs("pathSet")] public PropertyPathArray PathSet { get; set; }
      }

      public class PropertySpecArray : ArrayObject
      {
         public PropertySpecArray() { }
         public PropertySpecArray(int capacity) : base(capacity) { }
         public PropertySpecArray(PropertySpec[] c) : base(c) { }
         public static implicit operator PropertySpecArray(PropertySpec[] rhs) { return new PropertySpecArray(rhs); }
         public PropertySpec this[int index] { get { return (PropertySpec)GetElement(index); } }
         public void Append(PropertySpec item) { Append((object)item); }
      }

      /// <summary>The object where a filter starts (Obj), whether it is reported itself, and the traversals from it.</summary>
      public class ObjectSpec : DynamicData
      {
         public static ObjectSpec NewInstance()
         {
            ObjectSpec s = (ObjectSpec)DataObject.New(typeof(ObjectSpec));
            s.SelectSet = new SelectionSpecArray();
            return s;
         }

         [FilteredAs("obj")] public ManagedObject Obj { get; set; }
         [FilteredAs("skip")] public bool Skip { get; set; }
         [FilteredAs("selectSet")] public SelectionSpecArray SelectSet { get; set; }
      }

      public class ObjectSpecArray : ArrayObject
      {
         public ObjectSpecArray() { }
         public ObjectSpecArray(int capacity) : base(capacity) { }
         public ObjectSpecArray(ObjectSpec[] c) : base(c) { }
         public static implicit operator ObjectSpecArray(ObjectSpec[] rhs) { return new ObjectSpecArray(rhs); }
         public ObjectSpec this[int index] { get { return (ObjectSpec)GetElement(index); } }
         public void Append(ObjectSpec item) { Append((object)item); }
      }

      public class FilterSpec : DynamicData
      {
         public static FilterSpec NewInstance()
         {
            FilterSpec s = (FilterSpec)DataObject.New(typeof(FilterSpec));
            s.PropSet = new PropertySpecArray();
            s.ObjectSet = new ObjectSpecArray();
            return s;
         }

         [FilteredAs("propSet")] public PropertySpecArray PropSet { get; set; }
         [FilteredAs("objectSet")] public ObjectSpecArray ObjectSet { get; set; }
      }

      /// <summary>A change of one property: its path, the kind of change and the new value.</summary>
      public class Change : DynamicData
      {
         /// <summary>Kinds of change (both spellings the callers use name the same value).</summary>
         public enum Op
         {
            add, remove, assign, indirectRemove,
            Add = add, Remove = remove, Assign = assign, IndirectRemove = indirectRemove
         }

         [FilteredAs("name")] public PropertyPath Name { get; set; }
         [FilteredAs("op")] public Op Op_ { get; set; }
         [FilteredAs("val")] public object Val { get; set; }
      }

      public class ChangeArray : ArrayObject
      {
         public ChangeArray() { }
         public ChangeArray(int capacity) : base(capacity) { }
         public ChangeArray(Change[] c) : base(c) { }
         public static implicit operator ChangeArray(Change[] rhs) { return new ChangeArray(rhs); }
         public Change this[int index] { get { return (Change)GetElement(index); } }
         public void Append(Change item) { Append((object)item); }
      }

      /// <summary>A property that could not be read, with the fault the server raised.</summary>
      public class MissingProperty : DynamicData
      {
         [FilteredAs("path")] public PropertyPath Path { get; set; }
         [FilteredAs("fault")] public Exception Fault { get; set; }
      }

      public class MissingPropertyArray : ArrayObject
      {
         public MissingPropertyArray() { }
         public MissingPropertyArray(int capacity) : base(capacity) { }
         public MissingPropertyArray(MissingProperty[] c) : base(c) { }
         public static implicit operator MissingPropertyArray(MissingProperty[] rhs) { return new MissingPropertyArray(rhs); }
         public MissingProperty this[int index] { get { return (MissingProperty)GetElement(index); } }
         public void Append(MissingProperty item) { Append((object)item); }
      }

      /// <summary>An object that could not be reached, with the fault the server raised.</summary>
      public class MissingObject : DynamicData
      {
         [FilteredAs("obj")] public ManagedObject Obj { get; set; }
         [FilteredAs("fault")] public Exception Fault { get; set; }
      }

      public class MissingObjectArray : ArrayObject
      {
         public MissingObjectArray() { }
         public MissingObjectArray(int capacity) : base(capacity) { }
         public MissingObjectArray(MissingObject[] c) : base(c) { }
         public static implicit operator MissingObjectArray(MissingObject[] rhs) { return new MissingObjectArray(rhs); }
         public MissingObject this[int index] { get { return (MissingObject)GetElement(index); } }
         public void Append(MissingObject item) { Append((object)item); }
      }

      /// <summary>The changes of one object: it entered the filter, changed, or left it.</summary>
      public class ObjectUpdate : DynamicData
      {
         /// <summary>Kinds of object update (both spellings the callers use name the same value).</summary>
         public enum Kind
         {
            modify, enter, leave,
            Modify = modify, Enter = enter, Leave = leave
         }

         [FilteredAs("kind")] public Kind Kind_ { get; set; }
         [FilteredAs("obj")] public ManagedObject Obj { get; set; }
         [FilteredAs("changeSet")] public ChangeArray ChangeSet { get; set; }
         [FilteredAs("missingSet")] public MissingPropertyArray MissingSet { get; set; }
      }

      public class ObjectUpdateArray : ArrayObject
      {
         public ObjectUpdateArray() { }
         public ObjectUpdateArray(int capacity) : base(capacity) { }
         public ObjectUpdateArray(ObjectUpdate[] c) : base(c) { }
         public static implicit operator ObjectUpdateArray(ObjectUpdate[] rhs) { return new ObjectUpdateArray(rhs); }
         public ObjectUpdate this[int index] { get { return (ObjectUpdate)GetElement(index); } }
         public void Append(ObjectUpdate item) { Append((object)item); }
      }

      /// <summary>The updates of one filter.</summary>
      public class FilterUpdate : DynamicData
      {
         [FilteredAs("filter")] public Filter Filter { get; set; }
         [FilteredAs("objectSet")] public ObjectUpdateArray ObjectSet { get; set; }
         [FilteredAs("missingSet")] public MissingObjectArray MissingSet { get; set; }
      }

      public class FilterUpdateArray : ArrayObject
      {
         public FilterUpdateArray() { }
         public FilterUpdateArray(int capacity) : base(capacity) { }
         public FilterUpdateArray(FilterUpdate[] c) : base(c) { }
         public static implicit operator FilterUpdateArray(FilterUpdate[] rhs) { return new FilterUpdateArray(rhs); }
         public FilterUpdate this[int index] { get { return (FilterUpdate)GetElement(index); } }
         public void Append(FilterUpdate item) { Append((object)item); }
      }
   }

   /// <summary>Identifies one CreateFilter request; the created callback carries it back.</summary>
   public sealed class FilterTicket
   {
      private static int sNext;
      private readonly int mNumber;

      public FilterTicket()
      {
         mNumber = System.Threading.Interlocked.Increment(ref sNext);
      }

      public override string ToString() { return "filter-ticket-" + mNumber; }
   }

   /// <summary>Outcome of a CreateFilter request: the filter, or the error that stopped it.</summary>
   public class CreateFilterArgs : EventArgs
   {
      public CreateFilterArgs(FilterTicket ticket, PropertyCollector.Filter filter, Exception error)
      {
         Ticket = ticket;
         Filter = filter;
         Error = error;
      }

      public FilterTicket Ticket { get; private set; }
      public PropertyCollector.Filter Filter { get; private set; }
      public Exception Error { get; private set; }
   }

   public delegate void FilterCreatedHandler(CreateFilterArgs args);
}
