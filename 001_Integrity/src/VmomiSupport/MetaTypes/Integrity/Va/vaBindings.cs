/*
 * Builds typed property paths over the upgrade-baseline data types in global::Integrity.Va.
 * Getters either append _Resolver and a wire name to form a typed leaf, or return a nested
 * builder, such as ProductId or StringArray, so a chain can descend further.
 * UpgradeBaselineInfoArray picks one element by QK of its Key and exposes a length leaf.
 */
namespace VmomiSupport.MetaTypes.Integrity.Va {
   using VmomiSupport;
   using VirtualInfrastructure;
   using T = global::Integrity.Va.ProductId;
   public class ProductId : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public ProductId(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public ProductId PropertyPath { get { return new ProductId(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath VendorUuid { get { return new PropertyPath(_Provider, _Path + _Resolver + "vendorUuid", typeof(string)); } }
      public PropertyPath ProductRid { get { return new PropertyPath(_Provider, _Path + _Resolver + "productRid", typeof(string)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Va.ProductId);
   }
   public class UpgradeBaselineSelector : VmomiSupport.MetaTypes.Vmomi.DynamicData {
      public UpgradeBaselineSelector(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public UpgradeBaselineSelector PropertyPath { get { return new UpgradeBaselineSelector(MyType, ""); } }
      #region Managed Type Members
      /// <summary>
      /// Nested builder: UpgradeBaselineSelector.PropertyPath.ProductId.VendorUuid gives "" +
      /// _Resolver + "productId" + _Resolver + "vendorUuid".
      /// </summary>
      public VmomiSupport.MetaTypes.Integrity.Va.ProductId ProductId { get { return new VmomiSupport.MetaTypes.Integrity.Va.ProductId(_Provider, _Path + _Resolver + "productId"); } }
      public PropertyPath Action { get { return new PropertyPath(_Provider, _Path + _Resolver + "action", typeof(string)); } }
      public PropertyPath VendorName { get { return new PropertyPath(_Provider, _Path + _Resolver + "vendorName", typeof(string)); } }
      public PropertyPath ProductName { get { return new PropertyPath(_Provider, _Path + _Resolver + "productName", typeof(string)); } }
      public PropertyPath Version { get { return new PropertyPath(_Provider, _Path + _Resolver + "version", typeof(string)); } }
      /// <summary>
      /// Returns the StringArray builder rather than a leaf, so single constraints or the length
      /// can be addressed.
      /// </summary>
      public VmomiSupport.MetaTypes.Integrity.StringArray TypeConstraints { get { return new VmomiSupport.MetaTypes.Integrity.StringArray(_Provider, _Path + _Resolver + "typeConstraints"); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Va.UpgradeBaselineSelector);
   }
   /// <summary>
   /// Extends the BaselineSpec builder, so its getters remain available. Selectors is a single leaf
   /// typed as the whole selector array, so there is no per-selector indexer.
   /// </summary>
   public class UpgradeBaselineSpec : BaselineSpec {
      public UpgradeBaselineSpec(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public UpgradeBaselineSpec PropertyPath { get { return new UpgradeBaselineSpec(MyType, ""); } }
      #region Managed Type Members
      public PropertyPath Selectors { get { return new PropertyPath(_Provider, _Path + _Resolver + "selectors", typeof(global::Integrity.Va.UpgradeBaselineSelectorArray)); } }
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Va.UpgradeBaselineSpec);
   }
   /// <summary>
   /// Adds no getters; the override only makes the base see UpgradeBaselineInfo as the type, while
   /// paths come from the BaselineInfo builder.
   /// </summary>
   public class UpgradeBaselineInfo : BaselineInfo {
      public UpgradeBaselineInfo(System.Type pt, string pp) : base(pt, pp) {}
      protected override System.Type GetMyType() { return MyType; }
      static public UpgradeBaselineInfo PropertyPath { get { return new UpgradeBaselineInfo(MyType, ""); } }
      #region Managed Type Members
      #endregion
      #region Unmanaged Type Members
      #endregion
      private readonly static System.Type MyType = typeof(global::Integrity.Va.UpgradeBaselineInfo);
   }
   public class UpgradeBaselineInfoArray : PropertyContainer {
      public UpgradeBaselineInfoArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Uses the Key of the given UpgradeBaselineInfo as the element key; passing null throws
      /// NullReferenceException.
      /// </summary>
      public UpgradeBaselineInfo this[global::Integrity.Va.UpgradeBaselineInfo key] { get { return new UpgradeBaselineInfo(_Provider, _Path + QK(key.Key)); } }
      public PropertyPath Length { get { return new PropertyPath(_Provider, _Path + _Resolver + "length"); } }
   }
}
