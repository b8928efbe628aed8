/*
 * Typed list over ArrayObject for TooManyUpdatesFault. Values enter through the constructors, the
 * implicit conversion or the typed mutators, and they leave through the casting indexer.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	/// <summary>
	/// The Serializable attribute lets the runtime's formatters serialize instances, provided the
	/// ArrayObject base is serializable as well.
	/// </summary>
	[System.Serializable()]
	public class TooManyUpdatesFaultArray : VirtualInfrastructure.ArrayObject
	{
		public TooManyUpdatesFaultArray() : base()
		{}
		
		public TooManyUpdatesFaultArray(int capacity) : base(capacity)
		{}	

		public TooManyUpdatesFaultArray(TooManyUpdatesFault[] c) : base(c)
		{}
		
		public static implicit operator TooManyUpdatesFaultArray(TooManyUpdatesFault[] rhs)
		{
			return new TooManyUpdatesFaultArray(rhs);
		}

		public new TooManyUpdatesFault this[int index] 
		{
			get {return (TooManyUpdatesFault) base.GetElement(index);}
		}
		
		public void Append(TooManyUpdatesFault item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, TooManyUpdatesFault val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(TooManyUpdatesFault item)
      	{
			base.Remove(item);
		}
	}
}
