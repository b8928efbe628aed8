/*
 * Keeps no state of its own: each constructor and method passes to ArrayObject, and only the
 * EsxupdateErrorUnsatisfiedDependenciesFault element type is added.
 */
namespace Integrity.Fault
{
   /// <summary>
   /// Typed collection of EsxupdateErrorUnsatisfiedDependenciesFault faults, kept on the untyped ArrayObject base.
   /// </summary>
   [System.Serializable()]
   public class EsxupdateErrorUnsatisfiedDependenciesFaultArray : VirtualInfrastructure.ArrayObject
   {
      public EsxupdateErrorUnsatisfiedDependenciesFaultArray() : base()
      {}

      public EsxupdateErrorUnsatisfiedDependenciesFaultArray(int capacity) : base(capacity)
      {}

      public EsxupdateErrorUnsatisfiedDependenciesFaultArray(EsxupdateErrorUnsatisfiedDependenciesFault[] c) : base(c)
      {}

      /// <summary>
      /// Converts an EsxupdateErrorUnsatisfiedDependenciesFault[] implicitly by constructing a new
      /// collection through the array constructor.
      /// </summary>
      public static implicit operator EsxupdateErrorUnsatisfiedDependenciesFaultArray(EsxupdateErrorUnsatisfiedDependenciesFault[] rhs)
      {
         return new EsxupdateErrorUnsatisfiedDependenciesFaultArray(rhs);
      }

      public new EsxupdateErrorUnsatisfiedDependenciesFault this[int index]
      {
         // An element of another type in the base makes this cast throw InvalidCastException; a
         // null element is returned as null.
         get {return (EsxupdateErrorUnsatisfiedDependenciesFault) base.GetElement(index);}
      }

      public void Append(EsxupdateErrorUnsatisfiedDependenciesFault item)
      {
         base.Append(item);
      }

      public void Insert(int index, EsxupdateErrorUnsatisfiedDependenciesFault val)
      {
         // The base prefix keeps this typed Insert from calling itself.
         base.Insert(index, val);
      }

      public void Remove(EsxupdateErrorUnsatisfiedDependenciesFault item)
      {
         base.Remove(item);
      }
   }
}
