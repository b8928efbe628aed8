namespace VmomiSupport.MetaTypes.Integrity {
   using VirtualInfrastructure;
   /// <summary>
   /// Path description of a string array member; it lives in this namespace so that mirrors here
   /// bind to it rather than to VirtualInfrastructure.StringArray.
   /// </summary>
   public class StringArray : VmomiSupport.PropertyContainer {
      public StringArray(System.Type pt, string pp) : base(pt, pp) {}
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
}
