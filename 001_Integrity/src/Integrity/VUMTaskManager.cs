/*
 * Declares the client-side proxy for the VUM task manager, which turns a task managed object into
 * a VUMTaskInfo holding the matching public task, its result and its error. GetVUMTaskInfo packs
 * the task object into a one-element parameter array and sends it through the inherited
 * InvokeMethod, either waiting and casting the reply or returning a MethodInvocation for a
 * handler. The data type and the array wrappers follow the same construction and typed-access
 * pattern as the other managers in the namespace.
 */
namespace Integrity {
    using System;
    using Vmomi;
    using VirtualInfrastructure;
    
    [Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class VUMTaskManager
        : VirtualInfrastructure.ManagedObject
    {
        #region Methods
        /// <summary>
        /// Both overloads send the task reference itself as the only argument, so the caller must
        /// already hold the task object rather than an identifier.
        /// </summary>
        [RequiresPrivilege("System.View")]
        /// <summary>
        /// Gets VUM task information.
        /// </summary>
        /// <param name="taskMO">VUM task MO that is returned in response to async peer API call
        /// (e.g., Baseline.StagePatch).
        /// </param>
        /// <returns>VUM task information</returns>
        public VUMTaskManager.VUMTaskInfo GetVUMTaskInfo(VirtualInfrastructure.ManagedObject taskMO) {
            object[] invokeParams;
            object returnValue;
            {
                // The managed object reference is stored unchanged in the single slot of the
                // parameter array.
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = taskMO;
                invokeParams = tmpArray0;
            }
            returnValue = this.InvokeMethod(VmomiSupport.MetaTypes.Integrity.VUMTaskManager.GetVUMTaskInfo,
                                            invokeParams);
            // A reply that is not a VUMTaskInfo raises InvalidCastException here, while a null
            // reply is returned as null.
            return (VUMTaskManager.VUMTaskInfo)returnValue;
        }
        
        /// <see cref="Integrity.VUMTaskManager.GetVUMTaskInfo(VirtualInfrastructure.ManagedObject)"/>
        [RequiresPrivilege("System.View")]
        [Async()]
        public VirtualInfrastructure.MethodInvocation GetVUMTaskInfo(
                VirtualInfrastructure.ManagedObject taskMO,
                VirtualInfrastructure.MethodInvocationReturnHandler h) {
            object[] invokeParams;
            {
                object[] tmpArray0 = new object[1];
                tmpArray0[0] = taskMO;
                invokeParams = tmpArray0;
            }
            // Returns without waiting; the VUMTaskInfo arrives later through the handler h.
            return this.InvokeMethod(h,
                                     VmomiSupport.MetaTypes.Integrity.VUMTaskManager.GetVUMTaskInfo,
                                     invokeParams);
        }
        #endregion

        /// <summary>
        /// The constructor is protected internal, so instances come from the framework or a
        /// subclass rather than from outside callers.
        /// </summary>
        protected internal VUMTaskManager() {
        }
        
        [Serializable]
        [VmodlVersion("integrity.version.version1")]
        public class VUMTaskInfo
            : Vmomi.DynamicData
        {
            /// <summary>
            /// Instances are created through DataObject.New with the runtime type so the data
            /// framework controls construction.
            /// </summary>
            public static VUMTaskManager.VUMTaskInfo NewInstance() {
                return (VUMTaskManager.VUMTaskInfo)DataObject.New(typeof(VUMTaskManager.VUMTaskInfo));
            }
            
            #region Properties
            /// <summary>
            /// Accessor method for property vcTask.
            /// </summary>
            /// <value>
            /// Public VC task MO corresponding to the VUM task
            /// </value>
            [FilteredAs("vcTask")]
            public Vmomi.Task VcTask {
                get { return this.mVcTask; }
                set { this.mVcTask = value; }
            }

            /// <summary>
            /// Accessor method for property result.
            /// </summary>
            /// <value>
            /// Result of the task as returned by VUM.
            /// Set when the task state is "success" or "error".
            /// Can be of type ApplyTargetResult, ApplyHostConfigResult, ScanTargetResult, AnswerFileStatusResult.
            /// </value>
            [Optional()]
            [FilteredAs("result")]
            public object Result {
                // The value is stored as a plain object, so a caller must test or cast it to the
                // concrete result type before use.
                get { return this.mResult; }
                set { this.mResult = value; }
            }

            /// <summary>
            /// Accessor method for property error.
            /// </summary>
            /// <value>
            /// Error indication as returned by VUM. Set when the task state is "error".
            /// </value>
            [FilteredAs("error")]
            [Optional()]
            public VirtualInfrastructure.MethodFault Error {
                // Only Error and Result are marked Optional, so a caller reading either must be
                // prepared for null while VcTask is expected to be set.
                get { return this.mError; }
                set { this.mError = value; }
            }

            #endregion

            #region Protected Data
            /// <summary>
            /// None of these fields has an initializer, so all three start as null until the remote
            /// reply or a caller sets them.
            /// </summary>
            protected Vmomi.Task mVcTask;
            protected object mResult;
            protected VirtualInfrastructure.MethodFault mError;
            #endregion
        }
        /// <summary>
        /// Typed wrapper so lists of task information can cross the remote boundary as an
        /// ArrayObject.
        /// </summary>
        [Serializable]
        public class VUMTaskInfoArray
            : VirtualInfrastructure.ArrayObject
        {
            public VUMTaskInfoArray() {}
            public VUMTaskInfoArray(int capacity) : base(capacity) {}
            public VUMTaskInfoArray(VUMTaskManager.VUMTaskInfo[] c) : base(c) {}
            public static implicit operator VUMTaskInfoArray
                        (VUMTaskManager.VUMTaskInfo[] rhs) {
                return new VUMTaskInfoArray(rhs);
            }

            /// <summary>
            /// The indexer has no setter and casts each stored element back to VUMTaskInfo.
            /// </summary>
            public VUMTaskManager.VUMTaskInfo this[int index] {
                get { return (VUMTaskManager.VUMTaskInfo)GetElement(index); }
            }
            public void Append(VUMTaskManager.VUMTaskInfo item) {
                base.Append(item);
            }
            public void Insert(int index, VUMTaskManager.VUMTaskInfo val) {
                base.Insert(index, val);
            }
            public void Remove(VUMTaskManager.VUMTaskInfo item) {
                base.Remove(item);
            }
        }
    }

    /// <summary>
    /// Typed array wrapper for the task manager proxies, with the same implicit conversion and
    /// forwarding members as the nested array types.
    /// </summary>
    [Serializable]
    public class VUMTaskManagerArray
        : VirtualInfrastructure.ArrayObject
    {
        public VUMTaskManagerArray() {}
        public VUMTaskManagerArray(int capacity)
            : base(capacity)
        {}
        public VUMTaskManagerArray(VUMTaskManager[] c)
            : base(c)
        {}
        public static implicit operator VUMTaskManagerArray(
                                VUMTaskManager[] rhs) {
            return new VUMTaskManagerArray(rhs);
        }

        public VUMTaskManager this[int index] {
            get
            {
                return (VUMTaskManager)GetElement(index);
            }
        }
        public void Append(VUMTaskManager item) {
            base.Append(item);
        }
        public void Insert(int index, VUMTaskManager val) {
            base.Insert(index, val);
        }
        public void Remove(VUMTaskManager item) {
            base.Remove(item);
        }
    }
}
