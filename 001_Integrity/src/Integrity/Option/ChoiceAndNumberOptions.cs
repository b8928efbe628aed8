using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using VirtualInfrastructure;
namespace Integrity.Option
{
    /// <summary>
    /// A data object type for integrity version1 support
    /// </summary>
    [Serializable()]
    [VmodlVersion("integrity.version.version1")]
    public class ChoiceOption : Integrity.Option.OptionType
    {
        /// <summary>
        /// New instance Factory method
        /// </summary>
        /// <returns>A new ChoiceOption instance</returns>
        public static new Integrity.Option.ChoiceOption NewInstance()
        {
            // The cast relies on DataObject.New building an instance of exactly the type passed,
            // so the type argument must match the return type.
            return (Integrity.Option.ChoiceOption)VirtualInfrastructure.DataObject.New(typeof(Integrity.Option.ChoiceOption));
        }
        
        
        /// <summary>
        /// Returns the	list of available options.
        /// </summary>
        [FilteredAsAttribute("choiceInfo")]
        public VumElementDescriptionArray ChoiceInfo
        {
            get
            {
                return mChoiceInfo;
            }
            set
            {
                mChoiceInfo = value;
            }
        }
        /// <summary>
        /// Stays null until assigned, so a new ChoiceOption carries no choices at all.
        /// </summary>
        protected VumElementDescriptionArray mChoiceInfo;
        
        
        /// <summary>
        /// Returns the	index value of the default choice in the ChoiceInfo
        /// array. If option has no defined default value, this property will
        /// be unset.
        /// </summary>
        [FilteredAsAttribute("defaultIndex")]
        [OptionalAttribute()]
        public System.Nullable<int> DefaultIndex
        {
            // Returns null when no default is defined; any non-null value is meant as an index
            // into ChoiceInfo, so it should stay within that array's bounds.
            get
            {
                return mDefaultIndex;
            }
            set
            {
                mDefaultIndex = value;
            }
        }
        /// <summary>
        /// Nullable so that "no default" differs from index 0, which is a valid first choice.
        /// </summary>
        protected System.Nullable<int> mDefaultIndex;
    }


    /// <summary>
    /// Collection of ChoiceOption
    /// </summary>
    [Serializable()]
    public class ChoiceOptionArray : VirtualInfrastructure.ArrayObject
    {
        public ChoiceOptionArray()
        {
        }
        public ChoiceOptionArray(int capacity)
                : 
                base(capacity)
        {
        }
        public ChoiceOptionArray(ChoiceOption[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        /// <summary>
        /// Lets a plain ChoiceOption array be passed wherever the collection is expected; each
        /// conversion builds a new collection object.
        /// </summary>
        public static implicit operator ChoiceOptionArray(ChoiceOption[] rhs)
        {
            return new ChoiceOptionArray(rhs);
        }
        public new ChoiceOption this[int index]
        {
            get
            {
                // The cast assumes only ChoiceOption items were stored, which the typed Append and
                // Insert below keep true.
                return ((ChoiceOption)(base.GetElement(index)));
            }
        }
        public void Append(ChoiceOption item)
        {
            base.Append(item);
        }
        public void Insert(int index, ChoiceOption val)
        {
            base.Insert(index, val);
        }
        public void Remove(ChoiceOption item)
        {
            base.Remove(item);
        }
    }


    /// <summary>
    /// A data object type for integrity version1 support
    /// </summary>
    [Serializable()]
    [VmodlVersion("integrity.version.version1")]
    public class FloatOption : Integrity.Option.OptionType
    {
        /// <summary>
        /// New instance Factory method
        /// </summary>
        /// <returns>A new FloatOption instance</returns>
        public static new Integrity.Option.FloatOption NewInstance()
        {
            // The cast holds only while the type argument names FloatOption itself.
            return (Integrity.Option.FloatOption)VirtualInfrastructure.DataObject.New(typeof(Integrity.Option.FloatOption));
        }
        
        
        /// <summary>
        /// Returns	the minimum value of the float option
        /// </summary>
        [FilteredAsAttribute("min")]
        public float Min
        {
            get
            {
                return mMin;
            }
            set
            {
                mMin = value;
            }
        }
        /// <summary>
        /// Min, Max and DefaultValue all start at 0, so an unset FloatOption reads as the range 0
        /// to 0 with default 0.
        /// </summary>
        protected float mMin;
        
        
        /// <summary>
        /// Returns	the maximum value of the float option
        /// </summary>
        [FilteredAsAttribute("max")]
        public float Max
        {
            get
            {
                return mMax;
            }
            set
            {
                mMax = value;
            }
        }
        /// <summary>
        /// No check keeps Max at or above Min; callers that set one bound must keep the pair
        /// ordered themselves.
        /// </summary>
        protected float mMax;
        
        
        /// <summary>
        /// Returns the	default value if none has been set.
        /// </summary>
        [FilteredAsAttribute("defaultValue")]
        public float DefaultValue
        {
            get
            {
                return mDefaultValue;
            }
            set
            {
                mDefaultValue = value;
            }
        }
        /// <summary>
        /// Nothing here clamps the default into the Min to Max range.
        /// </summary>
        protected float mDefaultValue;
    }


    /// <summary>
    /// Collection of FloatOption
    /// </summary>
    [Serializable()]
    public class FloatOptionArray : VirtualInfrastructure.ArrayObject
    {
        public FloatOptionArray()
        {
        }
        public FloatOptionArray(int capacity)
                : 
                base(capacity)
        {
        }
        public FloatOptionArray(FloatOption[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        public static implicit operator FloatOptionArray(FloatOption[] rhs)
        {
            return new FloatOptionArray(rhs);
        }
        public new FloatOption this[int index]
        {
            get
            {
                return ((FloatOption)(base.GetElement(index)));
            }
        }
        public void Append(FloatOption item)
        {
            base.Append(item);
        }
        public void Insert(int index, FloatOption val)
        {
            base.Insert(index, val);
        }
        public void Remove(FloatOption item)
        {
            base.Remove(item);
        }
    }


    /// <summary>
    /// A data object type for integrity version1 support
    /// </summary>
    [Serializable()]
    [VmodlVersion("integrity.version.version1")]
    public class IntOption : Integrity.Option.OptionType
    {
        /// <summary>
        /// New instance Factory method
        /// </summary>
        /// <returns>A new IntOption instance</returns>
        public static new Integrity.Option.IntOption NewInstance()
        {
            // The cast holds only while the type argument names IntOption itself.
            return (Integrity.Option.IntOption)VirtualInfrastructure.DataObject.New(typeof(Integrity.Option.IntOption));
        }
        
        
        /// <summary>
        /// Returns	the minimum value of the int option
        /// </summary>
        [FilteredAsAttribute("min")]
        public int Min
        {
            get
            {
                return mMin;
            }
            set
            {
                mMin = value;
            }
        }
        /// <summary>
        /// Starts at -1 rather than 0, unlike FloatOption, so code reading these fields cannot use
        /// -1 as a real bound without ambiguity.
        /// </summary>
        protected int mMin = -1;
        
        
        /// <summary>
        /// Returns	the maximum value of the int option
        /// </summary>
        [FilteredAsAttribute("max")]
        public int Max
        {
            get
            {
                return mMax;
            }
            set
            {
                mMax = value;
            }
        }
        /// <summary>
        /// No check keeps Max at or above Min.
        /// </summary>
        protected int mMax = -1;
        
        
        /// <summary>
        /// Returns the	default value if none has been set.
        /// </summary>
        [FilteredAsAttribute("defaultValue")]
        public int DefaultValue
        {
            get
            {
                return mDefaultValue;
            }
            set
            {
                mDefaultValue = value;
            }
        }
        /// <summary>
        /// Also -1 by default, and nothing clamps it into the Min to Max range.
        /// </summary>
        protected int mDefaultValue = -1;
    }


    /// <summary>
    /// Collection of IntOption
    /// </summary>
    [Serializable()]
    public class IntOptionArray : VirtualInfrastructure.ArrayObject
    {
        public IntOptionArray()
        {
        }
        public IntOptionArray(int capacity)
                : 
                base(capacity)
        {
        }
        public IntOptionArray(IntOption[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        public static implicit operator IntOptionArray(IntOption[] rhs)
        {
            return new IntOptionArray(rhs);
        }
        public new IntOption this[int index]
        {
            get
            {
                return ((IntOption)(base.GetElement(index)));
            }
        }
        public void Append(IntOption item)
        {
            base.Append(item);
        }
        public void Insert(int index, IntOption val)
        {
            base.Insert(index, val);
        }
        public void Remove(IntOption item)
        {
            base.Remove(item);
        }
    }


    /// <summary>
    /// A data object type for integrity version1 support
    /// </summary>
    [Serializable()]
    [VmodlVersion("integrity.version.version1")]
    public class LongOption : Integrity.Option.OptionType
    {
        /// <summary>
        /// New instance Factory method
        /// </summary>
        /// <returns>A new LongOption instance</returns>
        public static new Integrity.Option.LongOption NewInstance()
        {
            // The cast holds only while the type argument names LongOption itself.
            return (Integrity.Option.LongOption)VirtualInfrastructure.DataObject.New(typeof(Integrity.Option.LongOption));
        }
        
        
        /// <summary>
        /// Returns	the minimum value of the long option
        /// </summary>
        [FilteredAsAttribute("min")]
        public long Min
        {
            get
            {
                return mMin;
            }
            set
            {
                mMin = value;
            }
        }
        /// <summary>
        /// Starts at -1, matching IntOption, so both integer option types share the same initial
        /// bound.
        /// </summary>
        protected long mMin = -1L;
        
        
        /// <summary>
        /// Returns	the maximum value of the long option
        /// </summary>
        [FilteredAsAttribute("max")]
        public long Max
        {
            get
            {
                return mMax;
            }
            set
            {
                mMax = value;
            }
        }
        /// <summary>
        /// No check keeps Max at or above Min.
        /// </summary>
        protected long mMax = -1L;
        
        
        /// <summary>
        /// Returns the	default value if none has been set.
        /// </summary>
        [FilteredAsAttribute("defaultValue")]
        public long DefaultValue
        {
            get
            {
                return mDefaultValue;
            }
            set
            {
                mDefaultValue = value;
            }
        }
        /// <summary>
        /// Also -1 by default and never clamped into the range here.
        /// </summary>
        protected long mDefaultValue = -1L;
    }


    /// <summary>
    /// Collection of LongOption
    /// </summary>
    [Serializable()]
    public class LongOptionArray : VirtualInfrastructure.ArrayObject
    {
        public LongOptionArray()
        {
        }
        public LongOptionArray(int capacity)
                : 
                base(capacity)
        {
        }
        public LongOptionArray(LongOption[] c)
                : 
                base(((System.Collections.ICollection)(c)))
        {
        }
        public static implicit operator LongOptionArray(LongOption[] rhs)
        {
            return new LongOptionArray(rhs);
        }
        public new LongOption this[int index]
        {
            get
            {
                return ((LongOption)(base.GetElement(index)));
            }
        }
        public void Append(LongOption item)
        {
            base.Append(item);
        }
        public void Insert(int index, LongOption val)
        {
            base.Insert(index, val);
        }
        public void Remove(LongOption item)
        {
            base.Remove(item);
        }
    }
}
