/*
 * Builds typed property paths and method-name handles over the Integrity data and managed-object
 * types, so callers can name a field such as a recall ID or a compliance status without writing
 * the path string by hand. Each meta class mirrors one Integrity type. Its static PropertyPath
 * returns a root node with an empty path, and each property getter returns a new node whose path
 * is the parent path plus _Resolver plus the camel-case field name, with the inherited _Provider
 * carried along. Array containers extend a path with QK applied to an element's Key or
 * managed-object reference, and expose a Length path. Manager classes fill their MethodName fields
 * once, in a static constructor, from a MethodNameProvider built on the mirrored type.
 */
using System;

namespace VmomiSupport.MetaTypes.Integrity
{
    /// <summary>
    /// Path node for a recall fix record. Every getter builds a fresh object, so a node carries
    /// only the provider and path it was given and can be reused freely while building several
    /// paths.
    /// </summary>
    public class RecallFixDetail : VmomiSupport.MetaTypes.Vmomi.DynamicData
    {
        /// <summary>
        /// pt and pp go straight to DynamicData. The static PropertyPath passes the mirrored type
        /// and an empty path, while getters on a parent node pass the parent's _Provider and an
        /// extended path.
        /// </summary>
        public RecallFixDetail(Type pt, string pp) : base(pt, pp)
        {
        }
        /// <summary>
        /// Overrides the base hook to return the Integrity type held in MirroredType rather than
        /// this meta class's own type.
        /// </summary>
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        /// <summary>
        /// Entry point for every path through this type: each call returns a new root instance
        /// whose path is the empty string, so later segments start directly with _Resolver.
        /// </summary>
        public static RecallFixDetail PropertyPath
        {       
            get
            {
                return new RecallFixDetail(MirroredType, "");    
            }
        }
        
        /// <summary>
        /// Leaf typed as int?, so the value may be absent. From the root, with resolver R, the path
        /// is "" + R + "recallID", that is R followed by the field name.
        /// </summary>
        public VirtualInfrastructure.PropertyPath RecallID
        {       
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "recallID", typeof(System.Nullable<int>));    
            }
        }
        
        /// <summary>
        /// Returns an IntArray container instead of a typed leaf, so a caller can keep navigating
        /// into the list rather than stopping at the whole array.
        /// </summary>
        public IntArray RecallResolutions
        {       
            get
            {
                return new IntArray(_Provider, _Path + _Resolver + "recallResolutions");    
            }
        }
        
        /// <summary>
        /// C# runs static field initializers before any static member is used, so PropertyPath and
        /// GetMyType see this value even though it is declared last. global:: is needed because,
        /// inside this namespace, a bare Integrity would resolve to
        /// VmomiSupport.MetaTypes.Integrity, whose classes share these names.
        /// </summary>
        static private Type MirroredType = typeof(global::Integrity.RecallFixDetail);      
    }

    /// <summary>
    /// Path node for a recall report that links recalled IDs to affected baselines, affected hosts
    /// and per-recall resolutions.
    /// </summary>
    public class PatchRecallDetailInfo : VmomiSupport.MetaTypes.Vmomi.DynamicData
    {
        public PatchRecallDetailInfo(Type pt, string pp) : base(pt, pp)
        {
        }
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        public static PatchRecallDetailInfo PropertyPath
        {       
            get
            {
                return new PatchRecallDetailInfo(MirroredType, "");    
            }
        }
        
        /// <summary>
        /// Leaf typed with the baseline group array type rather than a navigable container, so the
        /// path ends here and cannot index single baseline groups.
        /// </summary>
        public VirtualInfrastructure.PropertyPath AffectedBaselines
        {       
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "affectedBaselines", typeof(global::Integrity.BaselineManager.UpdateBaselinesGroupArray));    
            }
        }
        
        /// <summary>
        /// ManagedEntityArray lets callers go on to single hosts and their properties, unlike the
        /// AffectedBaselines and Resolutions leaves beside it.
        /// </summary>
        public VmomiSupport.MetaTypes.Vmomi.ManagedEntityArray AffectedHosts
        {       
            get
            {
                return new VmomiSupport.MetaTypes.Vmomi.ManagedEntityArray(_Provider, _Path + _Resolver + "affectedHosts");    
            }
        }
        
        /// <summary>
        /// Same IntArray shape as RecallFixDetail.RecallResolutions, under the field name
        /// "recalledIDs".
        /// </summary>
        public IntArray RecalledIDs
        {       
            get
            {
                return new IntArray(_Provider, _Path + _Resolver + "recalledIDs");    
            }
        }
        
        /// <summary>
        /// Typed as RecallFixDetailArray, so this path names the whole list and ends there. To
        /// reach a single recallID field, build from RecallFixDetail.PropertyPath instead.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Resolutions
        {       
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "resolutions", typeof(global::Integrity.RecallFixDetailArray));    
            }
        }
        
        static private Type MirroredType = typeof(global::Integrity.PatchRecallDetailInfo);      
    }

    /// <summary>
    /// Path node pairing a managed entity with its tools-upgrade-on-power-cycle flag.
    /// </summary>
    public class EntityToolsUpgradeOption : VmomiSupport.MetaTypes.Vmomi.DynamicData
    {
        public EntityToolsUpgradeOption(Type pt, string pp) : base(pt, pp)
        {
        }
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        public static EntityToolsUpgradeOption PropertyPath
        {       
            get
            {
                return new EntityToolsUpgradeOption(MirroredType, "");    
            }
        }
        
        /// <summary>
        /// bool? marks the flag as optional, so an unset value is a separate case from false when
        /// the path is read.
        /// </summary>
        public VirtualInfrastructure.PropertyPath ToolsUpgradeOnPowerCycle
        {       
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "toolsUpgradeOnPowerCycle", typeof(System.Nullable<bool>));    
            }
        }
        
        /// <summary>
        /// Returns a ManagedEntity node, so a path can continue into properties of the referenced
        /// entity instead of ending at the reference.
        /// </summary>
        public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity
        {       
            get
            {
                return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity");    
            }
        }
        
        static private Type MirroredType = typeof(global::Integrity.EntityToolsUpgradeOption);      
    }

    /// <summary>
    /// Extends BaselineSpec: the inherited baseline paths come from the base, and this class adds
    /// the two upgrade targets on top.
    /// </summary>
    public class UpgradeBaselineSpec : BaselineSpec
    {
        public UpgradeBaselineSpec(Type pt, string pp) : base(pt, pp)
        {
        }
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        public static UpgradeBaselineSpec PropertyPath
        {       
            get
            {
                return new UpgradeBaselineSpec(MirroredType, "");    
            }
        }
        
        /// <summary>
        /// Plain string leaf under "upgradeTo"; it sits beside the separate "upgradeToVersion"
        /// field below, and the two are built independently.
        /// </summary>
        public VirtualInfrastructure.PropertyPath UpgradeTo
        {       
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "upgradeTo", typeof(string));    
            }
        }
        
        /// <summary>
        /// Second upgrade target, also a string leaf; both appear on any UpgradeBaselineSpec path
        /// alongside the inherited BaselineSpec fields.
        /// </summary>
        public VirtualInfrastructure.PropertyPath UpgradeToVersion
        {       
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "upgradeToVersion", typeof(string));    
            }
        }
        
        static private Type MirroredType = typeof(global::Integrity.UpgradeBaselineSpec);      
    }

    /// <summary>
    /// Adds no paths of its own. Its role is to make a BaselineInfo-shaped node report the upgrade
    /// subtype through GetMyType and to give UpgradeBaselineInfoArray a typed element.
    /// </summary>
    public class UpgradeBaselineInfo : BaselineInfo
    {
        public UpgradeBaselineInfo(Type pt, string pp) : base(pt, pp)
        {
        }
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        public static UpgradeBaselineInfo PropertyPath
        {       
            get
            {
                return new UpgradeBaselineInfo(MirroredType, "");    
            }
        }
        
        static private Type MirroredType = typeof(global::Integrity.UpgradeBaselineInfo);      
    }

    /// <summary>
    /// Container for lists of UpgradeBaselineInfo. Elements are addressed by their Key value, not
    /// by position, so reordering the list does not change an element's path.
    /// </summary>
    public class UpgradeBaselineInfoArray : VmomiSupport.PropertyContainer
    {
        public UpgradeBaselineInfoArray(Type pt, string pp) : base(pt, pp)
        {
        }
        /// <summary>
        /// Appends QK(key.Key) directly to _Path with no _Resolver in between, so the element
        /// segment is whatever QK produces. A null key throws NullReferenceException when Key is
        /// read, and two items with the same Key map to the same path.
        /// </summary>
        public UpgradeBaselineInfo this[global::Integrity.UpgradeBaselineInfo key]
        {
            get
            {
                return new UpgradeBaselineInfo(_Provider, _Path + QK(key.Key));    
            }
        }
        /// <summary>
        /// Path to the list's length. It uses the two-argument PropertyPath constructor, so unlike
        /// the field leaves it carries no value type.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Length
        {
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");    
            }
        }
    }

    /// <summary>
    /// Adds a currentVersion string leaf to the paths inherited from BasicComplianceStatus.
    /// </summary>
    public class UpgradeComplianceStatus : BasicComplianceStatus
    {
        public UpgradeComplianceStatus(Type pt, string pp) : base(pt, pp)
        {
        }
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        public static UpgradeComplianceStatus PropertyPath
        {       
            get
            {
                return new UpgradeComplianceStatus(MirroredType, "");    
            }
        }
        
        public VirtualInfrastructure.PropertyPath CurrentVersion
        {       
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "currentVersion", typeof(string));    
            }
        }
        
        static private Type MirroredType = typeof(global::Integrity.UpgradeComplianceStatus);      
    }

    /// <summary>
    /// Keyed list of UpgradeComplianceStatus nodes, used by
    /// UpgradeComplianceStatusReport.DetailStatuses.
    /// </summary>
    public class UpgradeComplianceStatusArray : VmomiSupport.PropertyContainer
    {
        public UpgradeComplianceStatusArray(Type pt, string pp) : base(pt, pp)
        {
        }
        /// <summary>
        /// Builds the element path from the status's Key through QK, like the other data arrays
        /// here; the element keeps the container's _Provider.
        /// </summary>
        public UpgradeComplianceStatus this[global::Integrity.UpgradeComplianceStatus key]
        {
            get
            {
                return new UpgradeComplianceStatus(_Provider, _Path + QK(key.Key));    
            }
        }
        public VirtualInfrastructure.PropertyPath Length
        {
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");    
            }
        }
    }

    /// <summary>
    /// Path node for a compliance report: a scan time plus one status per detail.
    /// </summary>
    public class UpgradeComplianceStatusReport : VmomiSupport.MetaTypes.Vmomi.DynamicData
    {
        public UpgradeComplianceStatusReport(Type pt, string pp) : base(pt, pp)
        {
        }
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        public static UpgradeComplianceStatusReport PropertyPath
        {       
            get
            {
                return new UpgradeComplianceStatusReport(MirroredType, "");    
            }
        }
        
        /// <summary>
        /// DateTime? leaf, so a report with no recorded scan can still be represented.
        /// </summary>
        public VirtualInfrastructure.PropertyPath LastScanTime
        {       
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "lastScanTime", typeof(System.Nullable<System.DateTime>));    
            }
        }
        
        /// <summary>
        /// Worked trace, with R standing for _Resolver:
        /// UpgradeComplianceStatusReport.PropertyPath.DetailStatuses[s].CurrentVersion builds "" +
        /// R + "detailStatuses", then appends QK(s.Key), then R + "currentVersion".
        /// </summary>
        public UpgradeComplianceStatusArray DetailStatuses
        {       
            get
            {
                return new UpgradeComplianceStatusArray(_Provider, _Path + _Resolver + "detailStatuses");    
            }
        }
        
        static private Type MirroredType = typeof(global::Integrity.UpgradeComplianceStatusReport);      
    }

    /// <summary>
    /// Managed-object meta type. Besides the availableProduct path it publishes MethodName handles
    /// for three operations, and it nests the product and package data types that those paths
    /// return.
    /// </summary>
    public class UpgradeProductManager : VmomiSupport.PropertyContainer
    {
        public UpgradeProductManager(Type pt, string pp) : base(pt, pp)
        {
        }
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        public static UpgradeProductManager PropertyPath
        {       
            get
            {
                return new UpgradeProductManager(MirroredType, "");    
            }
        }
        
        /// <summary>
        /// Used by the static constructor below; C# runs this field initializer before the
        /// constructor body, so the provider is built on a non-null type.
        /// </summary>
        static private Type MirroredType = typeof(global::Integrity.UpgradeProductManager);
        
        /// <summary>
        /// These start as null and are assigned once in the static constructor. That constructor
        /// runs before any static member is read, so callers never see the null.
        /// </summary>
        static public readonly VirtualInfrastructure.MethodName QueryAvailableProducts = null;     
        static public readonly VirtualInfrastructure.MethodName DeleteUpgradeProduct = null;      
        static public readonly VirtualInfrastructure.MethodName GetAvailableProduct = null;      
        
        /// <summary>
        /// Builds one MethodNameProvider over the mirrored type and looks up each method by a pair
        /// of strings: the .NET-style name, then a second name passed exactly as written. For
        /// GetAvailableProduct the two strings are identical, while the other two entries use a
        /// lower-case second name.
        /// </summary>
        static UpgradeProductManager()
        {
            VirtualInfrastructure.MethodNameProvider methodsProvider = new VirtualInfrastructure.MethodNameProvider(MirroredType);
            
            QueryAvailableProducts = methodsProvider["QueryAvailableProducts", "queryAvailableProducts"];
            DeleteUpgradeProduct = methodsProvider["DeleteUpgradeProduct", "deleteUpgradeProduct"];
            GetAvailableProduct = methodsProvider["GetAvailableProduct", "GetAvailableProduct"];
        }
        
        /// <summary>
        /// Indexable list of products under "availableProduct"; elements are reached by product Key
        /// through UpgradeProductArray.
        /// </summary>
        public UpgradeProductManager.UpgradeProductArray AvailableProduct
        {       
            get
            {
                return new UpgradeProductManager.UpgradeProductArray(_Provider, _Path + _Resolver + "availableProduct");    
            }
        }
        
        /// <summary>
        /// Nested inside UpgradeProductManager to match the nesting of the mirrored Integrity type.
        /// Its own MirroredType field hides the outer one, so GetMyType here reports the package
        /// type.
        /// </summary>
        public class SoftwarePackage : VmomiSupport.MetaTypes.Vmomi.DynamicData
        {
            public SoftwarePackage(Type pt, string pp) : base(pt, pp)
            {
            }
            protected override Type GetMyType(
                )
            {
                return MirroredType;
            }
            
            public static UpgradeProductManager.SoftwarePackage PropertyPath
            {       
                get
                {
                    return new UpgradeProductManager.SoftwarePackage(MirroredType, "");    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Name
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Vendor
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vendor", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Version
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "version", typeof(string));    
                }
            }
            
            /// <summary>
            /// int? leaf, so the size may be absent on a package.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Size
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "size", typeof(System.Nullable<int>));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath AcceptanceLevel
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "acceptanceLevel", typeof(string));    
                }
            }
            
            /// <summary>
            /// Optional release date as DateTime?, with the same field name and type as
            /// UpgradeProduct.DateOfRelease.
            /// </summary>
            public VirtualInfrastructure.PropertyPath DateOfRelease
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "dateOfRelease", typeof(System.Nullable<System.DateTime>));    
                }
            }
            
            static private Type MirroredType = typeof(global::Integrity.UpgradeProductManager.SoftwarePackage);      
        }
        
        /// <summary>
        /// Path node for one upgrade product. Most fields are string leaves, and Build is long? so
        /// large build numbers fit.
        /// </summary>
        public class UpgradeProduct : VmomiSupport.MetaTypes.Vmomi.DynamicData
        {
            public UpgradeProduct(Type pt, string pp) : base(pt, pp)
            {
            }
            protected override Type GetMyType(
                )
            {
                return MirroredType;
            }
            
            public static UpgradeProductManager.UpgradeProduct PropertyPath
            {       
                get
                {
                    return new UpgradeProductManager.UpgradeProduct(MirroredType, "");    
                }
            }
            
            /// <summary>
            /// Names the product's "type" field. Inside this class the property named Type refers
            /// only to this path; type positions such as the constructor parameter still resolve to
            /// System.Type.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Type
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "type", typeof(string));    
                }
            }
            
            /// <summary>
            /// The string identity of a product. UpgradeProductArray's indexer reads the same Key
            /// from a live product object to build that element's path segment.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Key
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Name
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Vendor
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vendor", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Edition
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "edition", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Version
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "version", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Locale
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "locale", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Build
            {       
                get
                {
                    // Build is long? rather than int?, unlike the other numeric leaves in this
                    // file.
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "build", typeof(System.Nullable<long>));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath ProfileName
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "profileName", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath DateOfRelease
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "dateOfRelease", typeof(System.Nullable<System.DateTime>));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Digest
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "digest", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath AcceptanceLevel
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "acceptanceLevel", typeof(string));    
                }
            }
            
            /// <summary>
            /// Typed as SoftwarePackageArray, so the path stops at the whole list. Package fields
            /// such as version are reached from SoftwarePackage.PropertyPath instead.
            /// </summary>
            public VirtualInfrastructure.PropertyPath SoftwarePackages
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "softwarePackages", typeof(global::Integrity.UpgradeProductManager.SoftwarePackageArray));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Family
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "family", typeof(string));    
                }
            }
            
            /// <summary>
            /// Names the product's "path" field. It is unrelated to the inherited _Path string that
            /// holds this node's own location.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Path
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "path", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath UpgradeReleaseKey
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "upgradeReleaseKey", typeof(string));    
                }
            }
            
            /// <summary>
            /// Mirrors the nested Integrity product type; it is separate from the outer
            /// UpgradeProductManager.MirroredType.
            /// </summary>
            static private Type MirroredType = typeof(global::Integrity.UpgradeProductManager.UpgradeProduct);      
        }
        
        /// <summary>
        /// Keyed list of products, returned by AvailableProduct.
        /// </summary>
        public class UpgradeProductArray : VmomiSupport.PropertyContainer
        {
            public UpgradeProductArray(Type pt, string pp) : base(pt, pp)
            {
            }
            /// <summary>
            /// Uses the product's string Key through QK. A null key throws when Key is read.
            /// </summary>
            public UpgradeProductManager.UpgradeProduct this[global::Integrity.UpgradeProductManager.UpgradeProduct key]
            {
                get
                {
                    return new UpgradeProductManager.UpgradeProduct(_Provider, _Path + QK(key.Key));    
                }
            }
            public VirtualInfrastructure.PropertyPath Length
            {
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");    
                }
            }
        }
    }

    /// <summary>
    /// Lists of manager objects are keyed by object reference. The indexer casts the key to
    /// VirtualInfrastructure.ManagedObject and hands that to QK, instead of reading a Key property
    /// as the data arrays do.
    /// </summary>
    public class UpgradeProductManagerArray : VmomiSupport.PropertyContainer
    {
        public UpgradeProductManagerArray(Type pt, string pp) : base(pt, pp)
        {
        }
        public UpgradeProductManager this[global::Integrity.UpgradeProductManager key]
        {
            get
            {
                // The cast picks the ManagedObject overload of QK, so the element segment comes
                // from the object reference itself.
                return new UpgradeProductManager(_Provider, _Path + QK((VirtualInfrastructure.ManagedObject)key));    
            }
        }
        public VirtualInfrastructure.PropertyPath Length
        {
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");    
            }
        }
    }

    /// <summary>
    /// Managed-object meta type for upgrade releases, with five method handles and one path to the
    /// available releases.
    /// </summary>
    public class UpgradeReleaseManager : VmomiSupport.PropertyContainer
    {
        public UpgradeReleaseManager(Type pt, string pp) : base(pt, pp)
        {
        }
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        public static UpgradeReleaseManager PropertyPath
        {       
            get
            {
                return new UpgradeReleaseManager(MirroredType, "");    
            }
        }
        
        /// <summary>
        /// Initialized before the static constructor body runs, which needs it to build the
        /// MethodNameProvider.
        /// </summary>
        static private Type MirroredType = typeof(global::Integrity.UpgradeReleaseManager);
        
        /// <summary>
        /// Null until the static constructor assigns them; any static access triggers that
        /// constructor first.
        /// </summary>
        static public readonly VirtualInfrastructure.MethodName UpgradeProductsForRelease = null;     
        static public readonly VirtualInfrastructure.MethodName GetUpgradeRelease = null;      
        static public readonly VirtualInfrastructure.MethodName CheckAndGet = null;      
        static public readonly VirtualInfrastructure.MethodName DeleteRelease = null;      
        static public readonly VirtualInfrastructure.MethodName GetAvailableReleases = null;      
        
        /// <summary>
        /// GetAvailableReleases passes the same string twice, while the other four entries give a
        /// lower-case second name, so each pair has to be kept exactly as written when entries are
        /// added or edited.
        /// </summary>
        static UpgradeReleaseManager()
        {
            VirtualInfrastructure.MethodNameProvider methodsProvider = new VirtualInfrastructure.MethodNameProvider(MirroredType);
            
            UpgradeProductsForRelease = methodsProvider["UpgradeProductsForRelease", "upgradeProductsForRelease"];
            GetUpgradeRelease = methodsProvider["GetUpgradeRelease", "getUpgradeRelease"];
            CheckAndGet = methodsProvider["CheckAndGet", "checkAndGet"];
            DeleteRelease = methodsProvider["DeleteRelease", "deleteRelease"];
            GetAvailableReleases = methodsProvider["GetAvailableReleases", "GetAvailableReleases"];
        }
        
        /// <summary>
        /// Keyed list of releases under "availableReleases".
        /// </summary>
        public UpgradeReleaseManager.UpgradeReleaseArray AvailableReleases
        {       
            get
            {
                return new UpgradeReleaseManager.UpgradeReleaseArray(_Provider, _Path + _Resolver + "availableReleases");    
            }
        }
        
        /// <summary>
        /// Path node for one release: a key and a display name, both string leaves.
        /// </summary>
        public class UpgradeRelease : VmomiSupport.MetaTypes.Vmomi.DynamicData
        {
            public UpgradeRelease(Type pt, string pp) : base(pt, pp)
            {
            }
            protected override Type GetMyType(
                )
            {
                return MirroredType;
            }
            
            public static UpgradeReleaseManager.UpgradeRelease PropertyPath
            {       
                get
                {
                    return new UpgradeReleaseManager.UpgradeRelease(MirroredType, "");    
                }
            }
            
            /// <summary>
            /// The release's identity string, the same value UpgradeReleaseArray's indexer passes
            /// to QK to build an element path.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Key
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath DisplayName
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "displayName", typeof(string));    
                }
            }
            
            static private Type MirroredType = typeof(global::Integrity.UpgradeReleaseManager.UpgradeRelease);      
        }
        
        /// <summary>
        /// Keyed list of UpgradeRelease nodes, returned by AvailableReleases.
        /// </summary>
        public class UpgradeReleaseArray : VmomiSupport.PropertyContainer
        {
            public UpgradeReleaseArray(Type pt, string pp) : base(pt, pp)
            {
            }
            /// <summary>
            /// Element path is _Path + QK(key.Key); releases with equal keys share one path.
            /// </summary>
            public UpgradeReleaseManager.UpgradeRelease this[global::Integrity.UpgradeReleaseManager.UpgradeRelease key]
            {
                get
                {
                    return new UpgradeReleaseManager.UpgradeRelease(_Provider, _Path + QK(key.Key));    
                }
            }
            public VirtualInfrastructure.PropertyPath Length
            {
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");    
                }
            }
        }
    }

    /// <summary>
    /// Lists of release managers are keyed by object reference through the ManagedObject cast, like
    /// UpgradeProductManagerArray.
    /// </summary>
    public class UpgradeReleaseManagerArray : VmomiSupport.PropertyContainer
    {
        public UpgradeReleaseManagerArray(Type pt, string pp) : base(pt, pp)
        {
        }
        public UpgradeReleaseManager this[global::Integrity.UpgradeReleaseManager key]
        {
            get
            {
                return new UpgradeReleaseManager(_Provider, _Path + QK((VirtualInfrastructure.ManagedObject)key));    
            }
        }
        public VirtualInfrastructure.PropertyPath Length
        {
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");    
            }
        }
    }

    /// <summary>
    /// Managed-object meta type with a single method handle and a nested task-info type.
    /// </summary>
    public class VUMTaskManager : VmomiSupport.PropertyContainer
    {
        public VUMTaskManager(Type pt, string pp) : base(pt, pp)
        {
        }
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        public static VUMTaskManager PropertyPath
        {       
            get
            {
                return new VUMTaskManager(MirroredType, "");    
            }
        }
        
        static private Type MirroredType = typeof(global::Integrity.VUMTaskManager);
        
        /// <summary>
        /// Null until the static constructor runs, which happens before any static member is read.
        /// </summary>
        static public readonly VirtualInfrastructure.MethodName GetVUMTaskInfo = null;     
        
        static VUMTaskManager()
        {
            VirtualInfrastructure.MethodNameProvider methodsProvider = new VirtualInfrastructure.MethodNameProvider(MirroredType);
            
            // Looked up by its .NET name and a lower-case second name.
            GetVUMTaskInfo = methodsProvider["GetVUMTaskInfo", "getVUMTaskInfo"];
        }
        
        /// <summary>
        /// Path node for a task's outcome: the underlying task, a result and an error.
        /// </summary>
        public class VUMTaskInfo : VmomiSupport.MetaTypes.Vmomi.DynamicData
        {
            public VUMTaskInfo(Type pt, string pp) : base(pt, pp)
            {
            }
            protected override Type GetMyType(
                )
            {
                return MirroredType;
            }
            
            public static VUMTaskManager.VUMTaskInfo PropertyPath
            {       
                get
                {
                    return new VUMTaskManager.VUMTaskInfo(MirroredType, "");    
                }
            }
            
            /// <summary>
            /// Returns a Task node, so a path can go on into the task's own properties.
            /// </summary>
            public VmomiSupport.MetaTypes.Vmomi.Task VcTask
            {       
                get
                {
                    return new VmomiSupport.MetaTypes.Vmomi.Task(_Provider, _Path + _Resolver + "vcTask");    
                }
            }
            
            /// <summary>
            /// Typed as object, so the result can hold any type and callers must cast the value
            /// they read.
            /// </summary>
            public VirtualInfrastructure.PropertyPath Result
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "result", typeof(object));    
                }
            }
            
            /// <summary>
            /// Returns a MethodFault node, so fault fields can be addressed below "error".
            /// </summary>
            public VmomiSupport.MetaTypes.Vmomi.MethodFault Error
            {       
                get
                {
                    return new VmomiSupport.MetaTypes.Vmomi.MethodFault(_Provider, _Path + _Resolver + "error");    
                }
            }
            
            static private Type MirroredType = typeof(global::Integrity.VUMTaskManager.VUMTaskInfo);      
        }
    }

    /// <summary>
    /// Keyed by object reference through the ManagedObject cast, like the other manager arrays.
    /// </summary>
    public class VUMTaskManagerArray : VmomiSupport.PropertyContainer
    {
        public VUMTaskManagerArray(Type pt, string pp) : base(pt, pp)
        {
        }
        public VUMTaskManager this[global::Integrity.VUMTaskManager key]
        {
            get
            {
                return new VUMTaskManager(_Provider, _Path + QK((VirtualInfrastructure.ManagedObject)key));    
            }
        }
        public VirtualInfrastructure.PropertyPath Length
        {
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");    
            }
        }
    }

    /// <summary>
    /// Root managed-object meta type: fifteen method handles, plus paths to description, config and
    /// the two new-config specs.
    /// </summary>
    public class VcIntegrity : VmomiSupport.PropertyContainer
    {
        public VcIntegrity(Type pt, string pp) : base(pt, pp)
        {
        }
        protected override Type GetMyType(
            )
        {
            return MirroredType;
        }
        
        public static VcIntegrity PropertyPath
        {       
            get
            {
                return new VcIntegrity(MirroredType, "");    
            }
        }
        
        /// <summary>
        /// Set before the static constructor body needs it, because C# runs field initializers
        /// first.
        /// </summary>
        static private Type MirroredType = typeof(global::Integrity.VcIntegrity);
        
        /// <summary>
        /// All fifteen handles start as null and are filled by the static constructor before any
        /// static member is read.
        /// </summary>
        static public readonly VirtualInfrastructure.MethodName SetConfig = null;     
        static public readonly VirtualInfrastructure.MethodName SetNewUpdateConfig = null;      
        static public readonly VirtualInfrastructure.MethodName SetNewNotificationConfig = null;      
        static public readonly VirtualInfrastructure.MethodName RetrieveVcIntegrityContent = null;      
        static public readonly VirtualInfrastructure.MethodName RetrieveVcIntegrityInternalContent = null;      
        static public readonly VirtualInfrastructure.MethodName CurrentTime = null;      
        static public readonly VirtualInfrastructure.MethodName RetrieveScoreBoardData = null;      
        static public readonly VirtualInfrastructure.MethodName TestInternetConnection = null;      
        static public readonly VirtualInfrastructure.MethodName RetrieveHostIPAddresses = null;      
        static public readonly VirtualInfrastructure.MethodName Diagnose = null;      
        static public readonly VirtualInfrastructure.MethodName RefreshConfig = null;      
        static public readonly VirtualInfrastructure.MethodName GetDescription = null;      
        static public readonly VirtualInfrastructure.MethodName GetConfig = null;      
        static public readonly VirtualInfrastructure.MethodName GetNewUpdateConfig = null;      
        static public readonly VirtualInfrastructure.MethodName GetNewNotificationConfig = null;      
        
        /// <summary>
        /// The four Get* entries pass identical strings, while the other eleven give a lower-case
        /// second name. Each pair is passed to the provider exactly as written.
        /// </summary>
        static VcIntegrity()
        {
            VirtualInfrastructure.MethodNameProvider methodsProvider = new VirtualInfrastructure.MethodNameProvider(MirroredType);
            
            SetConfig = methodsProvider["SetConfig", "setConfig"];
            SetNewUpdateConfig = methodsProvider["SetNewUpdateConfig", "setNewUpdateConfig"];
            SetNewNotificationConfig = methodsProvider["SetNewNotificationConfig", "setNewNotificationConfig"];
            RetrieveVcIntegrityContent = methodsProvider["RetrieveVcIntegrityContent", "retrieveVcIntegrityContent"];
            RetrieveVcIntegrityInternalContent = methodsProvider["RetrieveVcIntegrityInternalContent", "retrieveVcIntegrityInternalContent"];
            CurrentTime = methodsProvider["CurrentTime", "currentTime"];
            RetrieveScoreBoardData = methodsProvider["RetrieveScoreBoardData", "retrieveScoreBoardData"];
            TestInternetConnection = methodsProvider["TestInternetConnection", "testInternetConnection"];
            RetrieveHostIPAddresses = methodsProvider["RetrieveHostIPAddresses", "retrieveHostIPAddresses"];
            Diagnose = methodsProvider["Diagnose", "diagnose"];
            RefreshConfig = methodsProvider["RefreshConfig", "refreshConfig"];
            GetDescription = methodsProvider["GetDescription", "GetDescription"];
            GetConfig = methodsProvider["GetConfig", "GetConfig"];
            GetNewUpdateConfig = methodsProvider["GetNewUpdateConfig", "GetNewUpdateConfig"];
            GetNewNotificationConfig = methodsProvider["GetNewNotificationConfig", "GetNewNotificationConfig"];
        }
        
        /// <summary>
        /// IntegrityDescription node, so the path can continue into the description's own fields.
        /// </summary>
        public IntegrityDescription Description
        {       
            get
            {
                return new IntegrityDescription(_Provider, _Path + _Resolver + "description");    
            }
        }
        
        /// <summary>
        /// ConfigSpec node under "config"; its sub-paths come from ConfigSpec.
        /// </summary>
        public ConfigSpec Config
        {       
            get
            {
                return new ConfigSpec(_Provider, _Path + _Resolver + "config");    
            }
        }
        
        /// <summary>
        /// NewUpdateConfigSpec node under "newUpdateConfig".
        /// </summary>
        public NewUpdateConfigSpec NewUpdateConfig
        {       
            get
            {
                return new NewUpdateConfigSpec(_Provider, _Path + _Resolver + "newUpdateConfig");    
            }
        }
        
        /// <summary>
        /// Uses the same NewUpdateConfigSpec meta type as NewUpdateConfig, but under the field name
        /// "newNotificationConfig", so both expose the same sub-paths beneath different roots.
        /// </summary>
        public NewUpdateConfigSpec NewNotificationConfig
        {       
            get
            {
                return new NewUpdateConfigSpec(_Provider, _Path + _Resolver + "newNotificationConfig");    
            }
        }
        
        /// <summary>
        /// Path node for the outcome of an internet connection test: the URL tried, a success flag
        /// and an error message.
        /// </summary>
        public class InternetConnectionResult : VmomiSupport.MetaTypes.Vmomi.DynamicData
        {
            public InternetConnectionResult(Type pt, string pp) : base(pt, pp)
            {
            }
            protected override Type GetMyType(
                )
            {
                return MirroredType;
            }
            
            public static VcIntegrity.InternetConnectionResult PropertyPath
            {       
                get
                {
                    return new VcIntegrity.InternetConnectionResult(MirroredType, "");    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Url
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "url", typeof(string));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath Success
            {       
                get
                {
                    // Typed as non-nullable bool, unlike the bool? used for
                    // ToolsUpgradeOnPowerCycle.
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "success", typeof(bool));    
                }
            }
            
            public VirtualInfrastructure.PropertyPath ErrMessage
            {       
                get
                {
                    return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "errMessage", typeof(string));    
                }
            }
            
            static private Type MirroredType = typeof(global::Integrity.VcIntegrity.InternetConnectionResult);      
        }
    }

    /// <summary>
    /// Keyed by object reference through the ManagedObject cast, like the other manager arrays.
    /// </summary>
    public class VcIntegrityArray : VmomiSupport.PropertyContainer
    {
        public VcIntegrityArray(Type pt, string pp) : base(pt, pp)
        {
        }
        public VcIntegrity this[global::Integrity.VcIntegrity key]
        {
            get
            {
                // The element keeps the container's _Provider, and its path is _Path plus QK of
                // the reference, with no _Resolver between them.
                return new VcIntegrity(_Provider, _Path + QK((VirtualInfrastructure.ManagedObject)key));    
            }
        }
        public VirtualInfrastructure.PropertyPath Length
        {
            get
            {
                return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "length");    
            }
        }
    }
}
