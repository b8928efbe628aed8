namespace VmomiSupport.MetaTypes.Integrity {
   using VirtualInfrastructure;
   /// <summary>
   /// Path description of an int array member; it lives in this namespace so that mirrors here
   /// bind to it rather than to VirtualInfrastructure.IntArray.
   /// </summary>
   public class IntArray : VmomiSupport.PropertyContainer {
      public IntArray(System.Type pt, string pp) : base(pt, pp) {}
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
}
