/*
 * Declares the client-side proxy for the upgrade-release managed object, its UpgradeRelease data
 * type and the typed array wrappers around both. Each remote operation follows one pattern: its
 * single argument is packed into a one-element object array and passed, with a metadata descriptor
 * naming the remote method, to the inherited InvokeMethod. The synchronous overload casts the
 * returned object to the declared type, while the overload taking a return handler hands back the
 * pending MethodInvocation without waiting. The availableReleases property is read the same way
 * through InvokePropertyGet and a property path. UpgradeProductsForRelease returns the product
 * array type declared in UpgradeProductManager, which links releases to products by release key.
 */
namespace Integrity {
    using System;
    using Vmomi;
    using VirtualInfrastructure;
    
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class UpgradeReleaseManager
        : VirtualInfrastructure.ManagedObject
    {
        /// <summary>
        /// The constructor is protected internal, so only code in the same assembly or a subclass
        /// can create the proxy; callers are expected to obtain instances through the framework
        /// rather than with new.
        /// </summary>
        protected internal UpgradeReleaseManager() {
        }
        
        /// <summary>
        /// Plain data object that carries a release's identifying key and its short name; it is
        /// both returned by GetUpgradeRelease and CheckAndGet and listed by the availableReleases
        /// property.
        /// </summary>
        [Serializable]
        [VmodlVersion("integrity.version.version1")]
        public class UpgradeRelease
            : Vmomi.DynamicData
            , VirtualInfrastructure.Identifiable
        {
            /// <summary>
            /// Instances are built through DataObject.New with the runtime type instead of the
            /// constructor, so any setup the data framework performs for a type is applied before
            /// the caller fills in properties.
            /// </summary>
            public static UpgradeReleaseManager.UpgradeRelease NewInstance() {
                return (UpgradeReleaseManager.UpgradeRelease)DataObject.New(typeof(UpgradeReleaseManager.UpgradeRelease));
            }
            
            #region Properties
            /// <summary>
            /// Accessor method for property key.
            /// </summary>
            /// <value>
            /// Key of the upgrade release.
            /// </value>
            [FilteredAs("key")]
            public string Key {
                get { return this.mKey; }
                set { this.mKey = value; }
            }

            /// <summary>
            /// Accessor method for property displayName.
            /// </summary>
            /// <value>
            /// Short name of the upgrade release.
            /// </value>
            [FilteredAs("displayName")]
            public string DisplayName {
                get { return this.mDisplayName; }
                set { this.mDisplayName = value; }
            }

            #endregion

            #region Protected Data
            /// <summary>
            /// Key and DisplayName carry no Optional attribute, so both start as empty strings
            /// rather than null, so a freshly created release never reports a null value for either
            /// required field.
            /// </summary>
            protected string mKey = "";
            protected string mDisplayName = "";
            #endregion
        }
        /// <summary>
        /// Typed wrapper over ArrayObject so release lists can cross the remote boundary while
        /// callers still get UpgradeRelease elements without casting.
        /// </summary>
        [Serializable]
        public class UpgradeReleaseArray
            : VirtualInfrastructure.ArrayObject
        {
            public UpgradeReleaseArray() {}
            public UpgradeReleaseArray(int capacity) : base(capacity) {}
            public UpgradeReleaseArray(UpgradeReleaseManager.UpgradeRelease[] c) : base(c) {}
            /// <summary>
            /// Allows a plain UpgradeRelease[] to be used wherever the wrapper is expected; for
            /// example, an array of three releases is wrapped through the array constructor in one
            /// assignment.
            /// </summary>
            public static implicit operator UpgradeReleaseArray
                        (UpgradeReleaseManager.UpgradeRelease[] rhs) {
                return new UpgradeReleaseArray(rhs);
            }

            /// <summary>
            /// The indexer is read-only; it casts the stored element back to UpgradeRelease, so
            /// changes must go through Append, Insert or Remove.
            /// </summary>
            public UpgradeReleaseManager.UpgradeRelease this[int index] {
                get { return (UpgradeReleaseManager.UpgradeRelease)GetElement(index); }
            }
            /// <summary>
            /// These typed overloads only forward to the base methods, restricting what the
            /// compiler lets callers add to UpgradeRelease values.
            /// </summary>
            public void Append(UpgradeReleaseManager.UpgradeRelease item) {
                base.Append(item);
            }
            public void Insert(int index, UpgradeReleaseManager.UpgradeRelease val) {
                base.Insert(index, val);
            }
            public void Remove(UpgradeReleaseManager.UpgradeRelease item) {
                base.Remove(item);
            }
        }

        #region Properties
        /// <summary>
        /// The synchronous getter fetches the property value remotely on every call; the Optional
        /// attribute means the returned array may be absent, so callers should check for null.
        /// </summary>
        [Optional()]
        [RequiresPrivilege("System.View")]
        /// <summary>
        /// Accessor method for property availableReleases.
        /// </summary>
        /// <returns>Value of property</returns>
        [PropertyAccessor("availableReleases")]
        public UpgradeReleaseManager.UpgradeReleaseArray GetAvailableReleases() {
            // The PropertyPath cast selects which server property to read; the untyped result is
            // then cast to the release array type declared above.
            object ret = InvokePropertyGet((PropertyPath)VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.PropertyPath.AvailableReleases);
            return (UpgradeReleaseManager.UpgradeReleaseArray)ret;
        }
        /// <summary>
        /// Asynchronous accessor method for property availableReleases.
        /// </summary>
        /// <see cref="UpgradeReleaseManager.GetAvailableReleases"/>
        [Optional()]
        [RequiresPrivilege("System.View")]
        [PropertyAccessor("availableReleases")]
        [Async()]
        public PropertyInvocation GetAvailableReleases(PropertyInvocationReturnHandler h) {
            // Returns immediately with a PropertyInvocation; the value is delivered later through
            // the handler instead of being returned here.
            return InvokePropertyGet(h, (PropertyPath)VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.PropertyPath.AvailableReleases);
        }
        #endregion
        #region Methods
        [RequiresPrivilege("System.View")]
        /// <summary>
        /// Method to query available products as per a release.
        /// </summary>
        /// <param name="key">
        /// Release key
        /// </param>
        /// <returns>Available products as per distro.
        /// An empty array is returned if
        /// there are no products available
        /// for this release</returns>
        /// <exception cref="Integrity.NotFound">
        /// <code>NotFound</code> is thrown if there
        /// is no entry for the requested release in VUM.
        /// </exception>
        public UpgradeProductManager.UpgradeProductArray UpgradeProductsForRelease(string key) {
            // All locals are kept as plain objects because InvokeMethod accepts and returns
            // untyped values for every remote method.
            object[] invokeParams;
            object returnValue;
            {
                // The parameter array length must match the remote method's parameter count, which
                // is one here.
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = key;
                invokeParams = tmpArray0;
            }
            returnValue = this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.UpgradeProductsForRelease,
                                            invokeParams);
            // A null result passes through the cast unchanged, while an object of another type
            // would raise InvalidCastException.
            return (UpgradeProductManager.UpgradeProductArray)returnValue;
        }
        
        /// <see cref="Integrity.UpgradeReleaseManager.UpgradeProductsForRelease(string)"/>
        [RequiresPrivilege("System.View")]
        [Async()]
        public VirtualInfrastructure.MethodInvocation UpgradeProductsForRelease(
                string key,
                VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] invokeParams;
            {
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = key;
                invokeParams = tmpArray0;
            }
            // The asynchronous overload builds the same parameter array but returns the
            // MethodInvocation, leaving the result to be handled by h.
            return this.InvokeMethod(h,
                                     VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.UpgradeProductsForRelease,
                                     invokeParams);
        }
        
        [RequiresPrivilege("System.View")]
        /// <summary>
        /// Method to query release based on release key
        /// </summary>
        /// <param name="key">
        /// Key of the release
        /// </param>
        /// <returns>UpgradeRelease Object</returns>
        public UpgradeReleaseManager.UpgradeRelease GetUpgradeRelease(string key) {
            object[] invokeParams;
            object returnValue;
            {
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = key;
                invokeParams = tmpArray0;
            }
            returnValue = this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.GetUpgradeRelease,
                                            invokeParams);
            // The untyped result is cast to a single UpgradeRelease; a null reply stays null
            // because the cast does not convert it.
            return (UpgradeReleaseManager.UpgradeRelease)returnValue;
        }
        
        /// <see cref="Integrity.UpgradeReleaseManager.GetUpgradeRelease(string)"/>
        [RequiresPrivilege("System.View")]
        [Async()]
        public VirtualInfrastructure.MethodInvocation GetUpgradeRelease(
                string key,
                VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] invokeParams;
            {
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = key;
                invokeParams = tmpArray0;
            }
            return this.InvokeMethod(h,
                                     VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.GetUpgradeRelease,
                                     invokeParams);
        }
        
        /// <summary>
        /// The whole key list is sent as one argument rather than one argument per key.
        /// </summary>
        [RequiresPrivilege("System.View")]
        /// <summary>
        /// This method returns an Upgrade Release that contains all the input upgrade product keys.
        /// If the baseline feature is not unlocked, this method does not return any release.
        /// </summary>
        /// <param name="productKeys">
        /// List of product keys
        /// </param>
        /// <returns>UpgradeRelease Object
        /// Returns null if the upgrade is not unlocked.
        /// </returns>
        public UpgradeReleaseManager.UpgradeRelease CheckAndGet(VirtualInfrastructure.StringArray productKeys) {
            object[] invokeParams;
            object returnValue;
            {
                object[] tmpArray0 = new object[1];
                // For a StringArray holding two product keys, the entire StringArray becomes
                // tmpArray0[0], so invokeParams still has length one and the remote call still
                // receives a single parameter.
                tmpArray0[0] = productKeys;
                invokeParams = tmpArray0;
            }
            returnValue = this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.CheckAndGet,
                                            invokeParams);
            // A null reply, which the summary above allows, is returned as null, so callers must
            // test the result before reading Key or DisplayName.
            return (UpgradeReleaseManager.UpgradeRelease)returnValue;
        }
        
        /// <see cref="Integrity.UpgradeReleaseManager.CheckAndGet(VirtualInfrastructure.StringArray)"/>
        [RequiresPrivilege("System.View")]
        [Async()]
        public VirtualInfrastructure.MethodInvocation CheckAndGet(
                VirtualInfrastructure.StringArray productKeys,
                VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] invokeParams;
            {
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = productKeys;
                invokeParams = tmpArray0;
            }
            return this.InvokeMethod(h,
                                     VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.CheckAndGet,
                                     invokeParams);
        }
        
        /// <summary>
        /// This call requires the baseline-management privilege rather than System.View, unlike the
        /// query methods in this class.
        /// </summary>
        [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
        /// <summary>
        /// Deletes an upgrade release.
        /// </summary>
        /// <param name="key">key of the upgrade release to be deleted.</param>
        /// <exception>com.evteto.vim.integrity.NotFound thrown if this
        /// object is not available.
        /// Or thrown if the release is not deletable.
        /// </exception>
        public void DeleteRelease(string key) {
            object[] invokeParams;
            {
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = key;
                invokeParams = tmpArray0;
            }
            // The remote call's return value is discarded, since DeleteRelease reports success
            // only by returning normally.
            this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.DeleteRelease,
                              invokeParams);
            return ;
        }
        
        /// <see cref="Integrity.UpgradeReleaseManager.DeleteRelease(string)"/>
        [RequiresPrivilege("VcIntegrity.Baseline.com.evteto.vcIntegrity.ManageBaselines")]
        [Async()]
        public VirtualInfrastructure.MethodInvocation DeleteRelease(
                string key,
                VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] invokeParams;
            {
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = key;
                invokeParams = tmpArray0;
            }
            // The asynchronous delete returns the MethodInvocation so completion or a fault can be
            // observed through the handler.
            return this.InvokeMethod(h,
                                     VmomiSupport.MetaTypes.Integrity.UpgradeReleaseManager.DeleteRelease,
                                     invokeParams);
        }
        #endregion
    }

    /// <summary>
    /// Typed array wrapper for the manager proxies themselves, following the same pattern as the
    /// nested UpgradeReleaseArray.
    /// </summary>
    [Serializable]
    public class UpgradeReleaseManagerArray
        : VirtualInfrastructure.ArrayObject
    {
        public UpgradeReleaseManagerArray() {}
        public UpgradeReleaseManagerArray(int capacity)
            : base(capacity)
        {}
        public UpgradeReleaseManagerArray(UpgradeReleaseManager[] c)
            : base(c)
        {}
        public static implicit operator UpgradeReleaseManagerArray(
                                UpgradeReleaseManager[] rhs) {
            return new UpgradeReleaseManagerArray(rhs);
        }

        /// <summary>
        /// Casts each stored element back to UpgradeReleaseManager; this indexer also has no
        /// setter.
        /// </summary>
        public UpgradeReleaseManager this[int index] {
            get
            {
                return (UpgradeReleaseManager)GetElement(index);
            }
        }
        public void Append(UpgradeReleaseManager item) {
            base.Append(item);
        }
        public void Insert(int index, UpgradeReleaseManager val) {
            base.Insert(index, val);
        }
        public void Remove(UpgradeReleaseManager item) {
            base.Remove(item);
        }
    }
}
