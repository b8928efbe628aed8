/*
 * Keeps NoVcConnection faults in a typed list over ArrayObject. Additions and removals go straight
 * to the base, and reads cast back to NoVcConnection.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of NoVcConnection faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class NoVcConnectionArray : VirtualInfrastructure.ArrayObject
   {
      public NoVcConnectionArray() : base()
      {}

      public NoVcConnectionArray(int capacity) : base(capacity)
      {}

      public NoVcConnectionArray(NoVcConnection[] c) : base(c)
      {}

      /// <summary>
      /// Lets a NoVcConnection[] convert implicitly by building a new list from it.
      /// </summary>
      public static implicit operator NoVcConnectionArray(NoVcConnection[] rhs)
      {
         return new NoVcConnectionArray(rhs);
      }

      /// <summary>
      /// Getter-only typed indexer that hides the base one. The cast throws InvalidCastException if
      /// a slot holds another type.
      /// </summary>
      public new NoVcConnection this[int index]
      {
         get {return (NoVcConnection) base.GetElement(index);}
      }

      public void Append(NoVcConnection item)
      {
         base.Append(item);
      }

      public void Insert(int index, NoVcConnection val)
      {
         base.Insert(index, val);
      }

      public void Remove(NoVcConnection item)
      {
         base.Remove(item);
      }
   }
}
