/*
 * Declares data objects for baseline specs and compliance results, each paired with a typed
 * ArrayObject wrapper of the same shape as BaselineManagerArray. Each data class derives from
 * Vmomi.DynamicData and exposes its fields through plain get and set properties. Each also offers
 * NewInstance, which asks DataObject.New for an instance of the exact type and casts the result.
 * The wrapper classes store values in the base collection and cast them back to the element type
 * when read through GetElement. BaselineComplianceStatus also nests a Status enum and a
 * StatusArray for it, while its own status field stays a string.
 */
namespace Integrity {
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using VirtualInfrastructure;

    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class BaselineSpec : Vmomi.DynamicData
    {
        /// <summary>
        /// Starts as an empty string, so a spec made by the constructor has a non-null Name until a
        /// caller sets one; the setter itself accepts null.
        /// </summary>
        protected string mName = "";

        /// <summary>
        /// Left null by default, which the Optional attribute on Description permits.
        /// </summary>
        protected string mDescription;

        /// <summary>
        /// Null until set; no default object is built here.
        /// </summary>
        protected BaselineAttribute mAttribute;

        public static BaselineSpec NewInstance() {
            // The cast throws InvalidCastException if DataObject.New returns an object of another
            // type.
            return (BaselineSpec)DataObject.New(typeof(BaselineSpec));
        }

        [FilteredAsAttribute("name")]
        public string Name
        {
            get {
                return mName;
            }

            set {
                mName = value;
            }
        }

        // 
        // If the Optional attribute is present, this property may be null. // WSDL:
        // minOccurs=0, maxOccurs=1
        // No attributes imply that this property may not be null.          // WSDL:
        // minOccurs=1, maxOccurs=1
        //
        [Optional]
        [FilteredAsAttribute("description")]
        public string Description
        {
            get {
                return mDescription;
            }

            set {
                mDescription = value;
            }
        }

        [FilteredAsAttribute("attribute")]
        public BaselineAttribute Attribute
        {
            get {
                return mAttribute;
            }

            set {
                mAttribute = value;
            }
        }

        public BaselineSpec()
        {
        }
    }

    [System.Serializable]
    public class BaselineSpecArray : ArrayObject
    {
        public BaselineSpecArray()
        {
        }

        public BaselineSpecArray(int capacity)
            : base(capacity)
        {
        }

        public BaselineSpecArray(
                Integrity.BaselineSpec[] c)
            : base(c)
        {
        }

        public static implicit operator BaselineSpecArray(
            Integrity.BaselineSpec[] rhs)
        {
            return new BaselineSpecArray(rhs);
        }

        public new Integrity.BaselineSpec this[int index]
        {
            get
            {
                // As in the other wrappers, a stored element of the wrong type makes this cast
                // throw InvalidCastException.
                return (Integrity.BaselineSpec) GetElement(index);
            }
        }

        public void Append(Integrity.BaselineSpec item)
        {
            base.Append(item);
        }

        public void Insert(int index, Integrity.BaselineSpec val)
        {
            base.Insert(index, val);
        }

        public void Remove(Integrity.BaselineSpec item)
        {
            base.Remove(item);
        }
    }

    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class BaselineComplianceStatus : Vmomi.DynamicData
    {
        /// <summary>
        /// Numbered by the C# default from zero: Compliant is 0, NotCompliant 1, Unknown 2 and
        /// Incompatible 3, so (Status)2 is Unknown.
        /// </summary>
        public enum Status
        {
            Compliant,
            NotCompliant,
            Unknown,
            Incompatible
        }

        /// <summary>
        /// Holds -1 until set, a value that differs from any non-negative key.
        /// </summary>
        protected int mKey = -1;

        /// <summary>
        /// Holds the status as a string rather than a Status value; no code here converts between
        /// the two, though Status.NotCompliant.ToString() would give NotCompliant.
        /// </summary>
        protected string mStatus_ = "";

        /// <summary>
        /// Typed list of Status enum values, built like the other wrappers.
        /// </summary>
        [System.Serializable]
        public class StatusArray : ArrayObject
        {
            public StatusArray()
            {
            }

            public StatusArray(int capacity)
                : base(capacity)
            {
            }

            public StatusArray(
                    Integrity.BaselineComplianceStatus.Status[] c)
                : base(c)
            {
            }

            public static implicit operator StatusArray(
                Integrity.BaselineComplianceStatus.Status[] rhs)
            {
                return new StatusArray(rhs);
            }

            public new Integrity.BaselineComplianceStatus.Status this[int index]
            {
                get
                {
                    // This is an unboxing conversion, so GetElement must return a boxed Status; a
                    // null element throws NullReferenceException.
                    return (Integrity.BaselineComplianceStatus.Status)
                        GetElement(index);
                }
            }

            public void Append(Integrity.BaselineComplianceStatus.Status item)
            {
                base.Append(item);
            }

            public void Insert(
                    int index, Integrity.BaselineComplianceStatus.Status val)
            {
                base.Insert(index, val);
            }

            public void Remove(Integrity.BaselineComplianceStatus.Status item)
            {
                base.Remove(item);
            }
        }

        public static BaselineComplianceStatus NewInstance() {
            return
                (BaselineComplianceStatus)DataObject.New(typeof(BaselineComplianceStatus));
        }

        [FilteredAsAttribute("key")]
        public int Key
        {
            get {
                return mKey;
            }

            set {
                mKey = value;
            }
        }

        [FilteredAsAttribute("status")]
        public string Status_
        {
            get {
                return mStatus_;
            }

            set {
                mStatus_ = value;
            }
        }

        public BaselineComplianceStatus()
        {
        }
    }

    [System.Serializable]
    public class BaselineComplianceStatusArray : ArrayObject
    {
        public BaselineComplianceStatusArray()
        {
        }

        public BaselineComplianceStatusArray(int capacity)
            : base(capacity)
        {
        }

        public BaselineComplianceStatusArray(
                Integrity.BaselineComplianceStatus[] c)
            : base(c)
        {
        }

        /// <summary>
        /// Lets a plain BaselineComplianceStatus[] be passed or assigned where this wrapper is
        /// expected, by running the array constructor.
        /// </summary>
        public static implicit operator BaselineComplianceStatusArray(
            Integrity.BaselineComplianceStatus[] rhs)
        {
            return new BaselineComplianceStatusArray(rhs);
        }

        public new Integrity.BaselineComplianceStatus this[int index]
        {
            get
            {
                return (Integrity.BaselineComplianceStatus) GetElement(index);
            }
        }

        public void Append(Integrity.BaselineComplianceStatus item)
        {
            base.Append(item);
        }

        public void Insert(int index, Integrity.BaselineComplianceStatus val)
        {
            base.Insert(index, val);
        }

        public void Remove(Integrity.BaselineComplianceStatus item)
        {
            base.Remove(item);
        }
    }

    [System.Serializable]
    [VmodlVersion("integrity.version.version1")]
    public class BaselineGroupComplianceStatus : Vmomi.DynamicData
    {
        /// <summary>
        /// Same -1 default as BaselineComplianceStatus.Key.
        /// </summary>
        protected int mKey = -1;

        protected string mStatus = "";

        public static BaselineGroupComplianceStatus NewInstance() {
            return
                (BaselineGroupComplianceStatus)DataObject.New(typeof(BaselineGroupComplianceStatus));
        }

        [FilteredAsAttribute("key")]
        public int Key
        {
            get {
                return mKey;
            }

            set {
                mKey = value;
            }
        }

        [FilteredAsAttribute("status")]
        public string Status
        {
            get {
                return mStatus;
            }

            set {
                mStatus = value;
            }
        }

        public BaselineGroupComplianceStatus()
        {
        }
    }

    [System.Serializable]
    public class BaselineGroupComplianceStatusArray : ArrayObject
    {
        public BaselineGroupComplianceStatusArray()
        {
        }

        public BaselineGroupComplianceStatusArray(int capacity)
            : base(capacity)
        {
        }

        public BaselineGroupComplianceStatusArray(
                Integrity.BaselineGroupComplianceStatus[] c)
            : base(c)
        {
        }

        public static implicit operator BaselineGroupComplianceStatusArray(
            Integrity.BaselineGroupComplianceStatus[] rhs)
        {
            return new BaselineGroupComplianceStatusArray(rhs);
        }

        public new Integrity.BaselineGroupComplianceStatus this[int index]
        {
            get
            {
                return (Integrity.BaselineGroupComplianceStatus) GetElement(index);
            }
        }

        public void Append(Integrity.BaselineGroupComplianceStatus item)
        {
            base.Append(item);
        }

        public void Insert(
                int index, Integrity.BaselineGroupComplianceStatus val)
        {
            base.Insert(index, val);
        }

        public void Remove(Integrity.BaselineGroupComplianceStatus item)
        {
            // Forwards to the base Remove, which decides what happens when the item is absent or
            // appears more than once.
            base.Remove(item);
        }
    }
}
