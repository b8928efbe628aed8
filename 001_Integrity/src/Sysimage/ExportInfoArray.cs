using System;
using VirtualInfrastructure;
namespace Sysimage {
   /// <summary>
   /// Typed wrapper over ArrayObject for ExportInfo elements.
   /// </summary>
   [Serializable]
   public class ExportInfoArray : VirtualInfrastructure.ArrayObject {
      
      public ExportInfoArray() {
      }
      
      public ExportInfoArray(int capacity) : base(capacity) {
      }
      
      public ExportInfoArray(ExportInfo[] c) : base(c) {
      }
      
      /// <summary>
      /// Builds a new wrapper from a plain ExportInfo array, so a C# array can be passed wherever
      /// this type is expected.
      /// </summary>
      public static implicit operator ExportInfoArray(ExportInfo[] rhs) {
         
         return new ExportInfoArray(rhs);
      }
      
      public ExportInfo this[int index]
      {
         // Throws InvalidCastException if the element at index is not an ExportInfo.
         get { return ((ExportInfo)(GetElement(index))); }
      }
      
      public void Append(ExportInfo item) {
         // Without the object cast, this call would bind to itself and recurse.
         Append((object)item); // cast to object to ensure boxing if needed
      }
      
      public void Insert(int index, ExportInfo val) {
         Insert(index, (object)val); // cast to object to ensure boxing if needed
      }
      
      public void Remove(ExportInfo item) {
         Remove((object)item); // cast to object to ensure boxing if needed
      }
   }
}
