namespace Integrity {
    using System;
    using Vmomi;
    using VirtualInfrastructure;
    
    /// <summary>
    /// Client proxy for the server-side upgrade product manager. Every call goes through the
    /// inherited ManagedObject invoke methods, so each public method only packs its arguments and
    /// casts the reply; nothing is checked on this side.
    /// </summary>
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class UpgradeProductManager
        : VirtualInfrastructure.ManagedObject
    {
        #region Properties
        /// <summary>
        /// Accessor method for property availableProduct.
        /// </summary>
        /// <returns>Value of property</returns>
        [PropertyAccessor("availableProduct")]
        [RequiresPrivilege("System.View")]
        [Optional()]
        public UpgradeProductManager.UpgradeProductArray GetAvailableProduct() {
            // The property path is cast from the generated meta type. Because the property is
            // marked Optional, the reply may be null, and the cast below passes null through
            // without throwing.
            object ret = InvokePropertyGet((PropertyPath)VmomiSupport.MetaTypes.Integrity.UpgradeProductManager.PropertyPath.AvailableProduct);
            // A reply of any other runtime type makes this cast throw InvalidCastException. That
            // means the meta type and this return type must stay in step.
            return (UpgradeProductManager.UpgradeProductArray)ret;
        }
        /// <summary>
        /// Asynchronous accessor method for property availableProduct.
        /// </summary>
        /// <see cref="UpgradeProductManager.GetAvailableProduct"/>
        [RequiresPrivilege("System.View")]
        [PropertyAccessor("availableProduct")]
        [Optional()]
        [Async()]
        public PropertyInvocation GetAvailableProduct(PropertyInvocationReturnHandler h) {
            // Asynchronous form of the getter. It returns the pending invocation at once and gives
            // the value to the handler, so callers must not expect the property value from this
            // return.
            return InvokePropertyGet(h, (PropertyPath)VmomiSupport.MetaTypes.Integrity.UpgradeProductManager.PropertyPath.AvailableProduct);
        }
        #endregion
        #region Methods
        /// <summary>
        /// The privilege attribute sits above the doc comment, which separates the summary from the
        /// method it describes. Moving the attribute would change the doc output but not the
        /// behaviour.
        /// </summary>
        [RequiresPrivilege("System.View")]
        /// <summary>
        /// Method to get UpgradeProducts based on product type
        /// </summary>
        /// <param name="productType">product type
        /// which is the human readable name of enumeration.
        /// </param>
        /// <returns>UpgradeProduct array which comply specified product type.
        /// an empty array will be returned if the product type has no matched product.
        /// </returns>
        /// <exception>
        /// com.evteto.vim.integrity.InvalidArgument
        /// thrown when the product type is not defined
        /// </exception>
        public UpgradeProductManager.UpgradeProductArray QueryAvailableProducts(string productType) {
            // The argument array must match the server method's parameter list in count and order.
            // Here that is one slot, productType.
            object[] invokeParams;
            object returnValue;
            {
                // productType goes across as a plain string. The shown code never checks it
                // against UpgradeProductType, so an unknown value is rejected only by the server.
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = productType;
                invokeParams = tmpArray0;
            }
            // Blocks until the server replies. A server fault comes back through InvokeMethod, not
            // as a return value.
            returnValue = this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.UpgradeProductManager.QueryAvailableProducts,
                                            invokeParams);
            // By the doc above, a type with no matching product yields an empty array, not null.
            // Callers can iterate the result without a null check.
            return (UpgradeProductManager.UpgradeProductArray)returnValue;
        }
        
        /// <see cref="Integrity.UpgradeProductManager.QueryAvailableProducts(string)"/>
        [RequiresPrivilege("System.View")]
        [Async()]
        public VirtualInfrastructure.MethodInvocation QueryAvailableProducts(
                string productType,
                VirtualInfrastructure.MethodInvocationReturnHandler h) {
            // Same single-slot argument array as the blocking overload. The two overloads must be
            // kept identical, or they will send different requests.
            object[] invokeParams;
            {
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = productType;
                invokeParams = tmpArray0;
            }
            // The result or fault goes to h. The returned MethodInvocation is only a handle on the
            // call still in progress.
            return this.InvokeMethod(h,
                                     VmomiSupport.MetaTypes.Integrity.UpgradeProductManager.QueryAvailableProducts,
                                     invokeParams);
        }
        
        /// <summary>
        /// Deleting needs the ManageBaselines privilege, not System.View. The asynchronous overload
        /// carries the same attribute, and the two must stay equal.
        /// </summary>
        [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
        /// <summary>
        /// Deletes an upgrade product.
        /// </summary>
        /// <param name="key">key of the upgrade product to be deleted.
        /// </param>
        /// <exception>
        /// com.evteto.vim.integrity.NotFound
        /// thrown if the product does not exist.
        /// </exception>
        /// <exception cref="VirtualInfrastructure.InvalidArgument">
        /// thrown when the product is not deletable.
        /// </exception>
        public void DeleteUpgradeProduct(string key) {
            // key is sent unchecked. A null or unknown key is left to the server, which per the
            // doc answers NotFound, or InvalidArgument for a product that cannot be deleted.
            object[] invokeParams;
            {
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = key;
                invokeParams = tmpArray0;
            }
            // The reply carries no value, so success is shown only by the absence of an exception.
            this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.UpgradeProductManager.DeleteUpgradeProduct,
                              invokeParams);
            return ;
        }
        
        /// <see cref="Integrity.UpgradeProductManager.DeleteUpgradeProduct(string)"/>
        [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
        [Async()]
        public VirtualInfrastructure.MethodInvocation DeleteUpgradeProduct(
                string key,
                VirtualInfrastructure.MethodInvocationReturnHandler h) {
            // Arguments are built exactly as in the blocking overload, so both overloads send the
            // same request.
            object[] invokeParams;
            {
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = key;
                invokeParams = tmpArray0;
            }
            return this.InvokeMethod(h,
                                     VmomiSupport.MetaTypes.Integrity.UpgradeProductManager.DeleteUpgradeProduct,
                                     invokeParams);
        }
        #endregion

        /// <summary>
        /// Protected internal, so instances come from the framework or subclasses rather than from
        /// callers. This matches how the other managed objects here are built.
        /// </summary>
        protected internal UpgradeProductManager() {
        }
        
        /// <summary>
        /// Typed wrapper over ArrayObject. Elements are stored untyped, and the indexer casts them
        /// back, so only UpgradeProductType values should be put in.
        /// </summary>
        [Serializable]
        public class UpgradeProductTypeArray
            : VirtualInfrastructure.ArrayObject
        {
            public UpgradeProductTypeArray() {}
            public UpgradeProductTypeArray(int capacity) : base(capacity) {}
            public UpgradeProductTypeArray(UpgradeProductManager.UpgradeProductType[] c) : base(c) {}
            /// <summary>
            /// The implicit conversion lets a plain C# array be passed wherever the wrapper is
            /// expected. It builds a new wrapper around the array.
            /// </summary>
            public static implicit operator UpgradeProductTypeArray
                        (UpgradeProductManager.UpgradeProductType[] rhs) {
                return new UpgradeProductTypeArray(rhs);
            }

            public UpgradeProductManager.UpgradeProductType this[int index] {
                // GetElement returns object. The cast unboxes back to the enum, and it throws if
                // some other type was stored.
                get { return (UpgradeProductManager.UpgradeProductType)GetElement(index); }
            }
            public void Append(UpgradeProductManager.UpgradeProductType item) {
                base.Append(item);
            }
            public void Insert(int index, UpgradeProductManager.UpgradeProductType val) {
                base.Insert(index, val);
            }
            public void Remove(UpgradeProductManager.UpgradeProductType item) {
                base.Remove(item);
            }
        }
        /// <summary>
        /// Typed array of AcceptanceLevel values, built the same way as UpgradeProductTypeArray.
        /// </summary>
        [Serializable]
        public class AcceptanceLevelArray
            : VirtualInfrastructure.ArrayObject
        {
            public AcceptanceLevelArray() {}
            public AcceptanceLevelArray(int capacity) : base(capacity) {}
            public AcceptanceLevelArray(UpgradeProductManager.AcceptanceLevel[] c) : base(c) {}
            public static implicit operator AcceptanceLevelArray
                        (UpgradeProductManager.AcceptanceLevel[] rhs) {
                return new AcceptanceLevelArray(rhs);
            }

            public UpgradeProductManager.AcceptanceLevel this[int index] {
                get { return (UpgradeProductManager.AcceptanceLevel)GetElement(index); }
            }
            public void Append(UpgradeProductManager.AcceptanceLevel item) {
                base.Append(item);
            }
            public void Insert(int index, UpgradeProductManager.AcceptanceLevel val) {
                base.Insert(index, val);
            }
            public void Remove(UpgradeProductManager.AcceptanceLevel item) {
                base.Remove(item);
            }
        }
        /// <summary>
        /// Data object describing one package inside an upgrade product. Every field is Optional,
        /// so any of them may be null after a reply.
        /// </summary>
        [Serializable]
        [VmodlVersion("integrity.version.version1")]
        public class SoftwarePackage
            : Vmomi.DynamicData
        {
            /// <summary>
            /// Created through DataObject.New rather than new. This keeps the framework in charge
            /// of building data objects, and the other data types here follow the same pattern.
            /// </summary>
            public static UpgradeProductManager.SoftwarePackage NewInstance() {
                return (UpgradeProductManager.SoftwarePackage)DataObject.New(typeof(UpgradeProductManager.SoftwarePackage));
            }
            
            #region Properties
            /// <summary>
            /// Accessor method for property size.
            /// </summary>
            /// <value>
            /// Size of software package
            /// </value>
            [FilteredAs("size")]
            [Optional()]
            public System.Int32? Size {
                // Nullable, so a missing size reads as null rather than 0. Callers must not treat
                // null as an empty package.
                get { return this.mSize; }
                set { this.mSize = value; }
            }

            /// <summary>
            /// Accessor method for property name.
            /// </summary>
            /// <value>
            /// Name of software package
            /// </value>
            [FilteredAs("name")]
            [Optional()]
            public string Name {
                get { return this.mName; }
                set { this.mName = value; }
            }

            /// <summary>
            /// Accessor method for property vendor.
            /// </summary>
            /// <value>
            /// vendor of software package
            /// </value>
            [FilteredAs("vendor")]
            [Optional()]
            public string Vendor {
                get { return this.mVendor; }
                set { this.mVendor = value; }
            }

            /// <summary>
            /// Accessor method for property version.
            /// </summary>
            /// <value>
            /// version of software package
            /// </value>
            [Optional()]
            [FilteredAs("version")]
            public string Version {
                get { return this.mVersion; }
                set { this.mVersion = value; }
            }

            /// <summary>
            /// Accessor method for property acceptanceLevel.
            /// </summary>
            /// <value>
            /// acceptanceLevel of software package
            /// </value>
            [FilteredAs("acceptanceLevel")]
            [Optional()]
            public string AcceptanceLevel {
                // Held as a string, not as the AcceptanceLevel enum. No mapping between the two
                // appears here.
                get { return this.mAcceptanceLevel; }
                set { this.mAcceptanceLevel = value; }
            }

            /// <summary>
            /// Accessor method for property dateOfRelease.
            /// </summary>
            /// <value>
            /// Date of Release of software package
            /// </value>
            [Optional()]
            [FilteredAs("dateOfRelease")]
            public System.DateTime? DateOfRelease {
                get { return this.mDateOfRelease; }
                set { this.mDateOfRelease = value; }
            }

            #endregion

            #region Protected Data
            protected string mName;
            protected string mVendor;
            protected string mVersion;
            protected System.Int32? mSize = null;
            protected string mAcceptanceLevel;
            protected System.DateTime? mDateOfRelease = null;
            #endregion
        }
        /// <summary>
        /// Typed array of SoftwarePackage, used by UpgradeProduct.SoftwarePackages.
        /// </summary>
        [Serializable]
        public class SoftwarePackageArray
            : VirtualInfrastructure.ArrayObject
        {
            public SoftwarePackageArray() {}
            public SoftwarePackageArray(int capacity) : base(capacity) {}
            public SoftwarePackageArray(UpgradeProductManager.SoftwarePackage[] c) : base(c) {}
            public static implicit operator SoftwarePackageArray
                        (UpgradeProductManager.SoftwarePackage[] rhs) {
                return new SoftwarePackageArray(rhs);
            }

            public UpgradeProductManager.SoftwarePackage this[int index] {
                get { return (UpgradeProductManager.SoftwarePackage)GetElement(index); }
            }
            public void Append(UpgradeProductManager.SoftwarePackage item) {
                base.Append(item);
            }
            public void Insert(int index, UpgradeProductManager.SoftwarePackage val) {
                base.Insert(index, val);
            }
            public void Remove(UpgradeProductManager.SoftwarePackage item) {
                base.Remove(item);
            }
        }
        /// <summary>
        /// Describes one upgrade product. Type, Key and Name carry no Optional attribute, and their
        /// fields start as empty strings rather than null.
        /// </summary>
        [Serializable]
        [VmodlVersion("integrity.version.version1")]
        public class UpgradeProduct
            : Vmomi.DynamicData
            , VirtualInfrastructure.Identifiable
        {
            public static UpgradeProductManager.UpgradeProduct NewInstance() {
                return (UpgradeProductManager.UpgradeProduct)DataObject.New(typeof(UpgradeProductManager.UpgradeProduct));
            }
            
            #region Properties
            /// <summary>
            /// Accessor method for property type.
            /// </summary>
            /// <value>
            /// enumeration
            /// </value>
            [FilteredAs("type")]
            public string Type {
                // The value is a string, although its doc calls it an enumeration. It is not tied
                // to UpgradeProductType in the shown code.
                get { return this.mType; }
                set { this.mType = value; }
            }

            /// <summary>
            /// Accessor method for property key.
            /// </summary>
            /// <value>
            /// key of upgrade product
            /// </value>
            [FilteredAs("key")]
            public string Key {
                // This is the key passed to DeleteUpgradeProduct and to CheckAndGet.
                get { return this.mKey; }
                set { this.mKey = value; }
            }

            /// <summary>
            /// Accessor method for property name.
            /// </summary>
            /// <value>
            /// name of upgrade product
            /// </value>
            [FilteredAs("name")]
            public string Name {
                get { return this.mName; }
                set { this.mName = value; }
            }

            /// <summary>
            /// Accessor method for property vendor.
            /// </summary>
            /// <value>
            /// vendor of upgrade product
            /// </value>
            [Optional()]
            [FilteredAs("vendor")]
            public string Vendor {
                get { return this.mVendor; }
                set { this.mVendor = value; }
            }

            /// <summary>
            /// Accessor method for property edition.
            /// </summary>
            /// <value>
            /// edition of upgrade product
            /// </value>
            [Optional()]
            [FilteredAs("edition")]
            public string Edition {
                get { return this.mEdition; }
                set { this.mEdition = value; }
            }

            /// <summary>
            /// Accessor method for property version.
            /// </summary>
            /// <value>
            /// version of upgrade product
            /// </value>
            [Optional()]
            [FilteredAs("version")]
            public string Version {
                get { return this.mVersion; }
                set { this.mVersion = value; }
            }

            /// <summary>
            /// Accessor method for property locale.
            /// </summary>
            /// <value>
            /// locale of upgrade product
            /// </value>
            [FilteredAs("locale")]
            [Optional()]
            public string Locale {
                get { return this.mLocale; }
                set { this.mLocale = value; }
            }

            /// <summary>
            /// Accessor method for property build.
            /// </summary>
            /// <value>
            /// isPatch is false
            /// build of virtual appliance upgrade
            /// </value>
            [FilteredAs("build")]
            [Optional()]
            public System.Int64? Build {
                // Nullable 64-bit build number. It stays null when the server leaves it out.
                get { return this.mBuild; }
                set { this.mBuild = value; }
            }

            /// <summary>
            /// Accessor method for property profileName.
            /// </summary>
            /// <value>
            /// profileName of upgrade product
            /// </value>
            [FilteredAs("profileName")]
            [Optional()]
            public string ProfileName {
                get { return this.mProfileName; }
                set { this.mProfileName = value; }
            }

            /// <summary>
            /// Accessor method for property dateOfRelease.
            /// </summary>
            /// <value>
            /// dateOfRelease of upgrade product
            /// </value>
            [FilteredAs("dateOfRelease")]
            [Optional()]
            public System.DateTime? DateOfRelease {
                get { return this.mDateOfRelease; }
                set { this.mDateOfRelease = value; }
            }

            /// <summary>
            /// Accessor method for property digest.
            /// </summary>
            /// <value>
            /// digest of upgrade product
            /// </value>
            [Optional()]
            [FilteredAs("digest")]
            public string Digest {
                get { return this.mDigest; }
                set { this.mDigest = value; }
            }

            /// <summary>
            /// Accessor method for property acceptanceLevel.
            /// </summary>
            /// <value>
            /// acceptanceLevel of upgrade product
            /// </value>
            [FilteredAs("acceptanceLevel")]
            [Optional()]
            public string AcceptanceLevel {
                get { return this.mAcceptanceLevel; }
                set { this.mAcceptanceLevel = value; }
            }

            /// <summary>
            /// Accessor method for property softwarePackages.
            /// </summary>
            /// <value>
            /// softwarePackages of upgrade product
            /// </value>
            [Optional()]
            [FilteredAs("softwarePackages")]
            public UpgradeProductManager.SoftwarePackageArray SoftwarePackages {
                // This may be null rather than an empty array, because the field has no
                // initializer.
                get { return this.mSoftwarePackages; }
                set { this.mSoftwarePackages = value; }
            }

            /// <summary>
            /// Accessor method for property family.
            /// </summary>
            /// <value>
            /// family of upgrade product
            /// </value>
            [FilteredAs("family")]
            [Optional()]
            public string Family {
                get { return this.mFamily; }
                set { this.mFamily = value; }
            }

            /// <summary>
            /// Accessor method for property path.
            /// </summary>
            /// <value>
            /// path of upgrade product
            /// </value>
            [FilteredAs("path")]
            [Optional()]
            public string Path {
                get { return this.mPath; }
                set { this.mPath = value; }
            }

            /// <summary>
            /// Accessor method for property upgradeReleaseKey.
            /// </summary>
            /// <value>
            /// the key of the upgrade release which contains this product.
            /// </value>
            [FilteredAs("upgradeReleaseKey")]
            [Optional()]
            public string UpgradeReleaseKey {
                // Links this product to an UpgradeRelease by key. That release can be read with
                // UpgradeReleaseManager.GetUpgradeRelease.
                get { return this.mUpgradeReleaseKey; }
                set { this.mUpgradeReleaseKey = value; }
            }

            #endregion

            #region Protected Data
            /// <summary>
            /// The required string fields default to empty so that a freshly created instance never
            /// holds null in them. The optional fields default to null.
            /// </summary>
            protected string mType = "";
            protected string mKey = "";
            protected string mName = "";
            protected string mVendor;
            protected string mEdition;
            protected string mVersion;
            protected string mLocale;
            protected System.Int64? mBuild = null;
            protected string mProfileName;
            protected System.DateTime? mDateOfRelease = null;
            protected string mDigest;
            protected string mAcceptanceLevel;
            protected UpgradeProductManager.SoftwarePackageArray mSoftwarePackages;
            protected string mFamily;
            protected string mPath;
            protected string mUpgradeReleaseKey;
            #endregion
        }
        /// <summary>
        /// Typed array of UpgradeProduct. It is the return type of the product queries in both
        /// managers.
        /// </summary>
        [Serializable]
        public class UpgradeProductArray
            : VirtualInfrastructure.ArrayObject
        {
            public UpgradeProductArray() {}
            public UpgradeProductArray(int capacity) : base(capacity) {}
            public UpgradeProductArray(UpgradeProductManager.UpgradeProduct[] c) : base(c) {}
            public static implicit operator UpgradeProductArray
                        (UpgradeProductManager.UpgradeProduct[] rhs) {
                return new UpgradeProductArray(rhs);
            }

            public UpgradeProductManager.UpgradeProduct this[int index] {
                get { return (UpgradeProductManager.UpgradeProduct)GetElement(index); }
            }
            public void Append(UpgradeProductManager.UpgradeProduct item) {
                base.Append(item);
            }
            public void Insert(int index, UpgradeProductManager.UpgradeProduct val) {
                base.Insert(index, val);
            }
            public void Remove(UpgradeProductManager.UpgradeProduct item) {
                base.Remove(item);
            }
        }
        
        
        /// <summary>
        /// The order of the members fixes their integer values: Host is 0 and VirtualMachineTools
        /// is 3. Reordering them changes any stored or compared numeric value.
        /// </summary>
        public enum UpgradeProductType {
            Host,
            VirtualAppliance,
            VirtualMachineHardware,
            VirtualMachineTools,
        }
        
        /// <summary>
        /// The same rule applies here: Certified is 0 and Community is 3.
        /// </summary>
        public enum AcceptanceLevel {
            Certified,
            Accepted,
            Partner,
            Community,
        }
    }

    /// <summary>
    /// Typed array of manager proxies, built like the nested array types.
    /// </summary>
    [Serializable]
    public class UpgradeProductManagerArray
        : VirtualInfrastructure.ArrayObject
    {
        public UpgradeProductManagerArray() {}
        public UpgradeProductManagerArray(int capacity)
            : base(capacity)
        {}
        public UpgradeProductManagerArray(UpgradeProductManager[] c)
            : base(c)
        {}
        public static implicit operator UpgradeProductManagerArray(
                                UpgradeProductManager[] rhs) {
            return new UpgradeProductManagerArray(rhs);
        }

        public UpgradeProductManager this[int index] {
            get
            {
                return (UpgradeProductManager)GetElement(index);
            }
        }
        public void Append(UpgradeProductManager item) {
            base.Append(item);
        }
        public void Insert(int index, UpgradeProductManager val) {
            base.Insert(index, val);
        }
        public void Remove(UpgradeProductManager item) {
            base.Remove(item);
        }
    }
}
