/*
 * ArrayObject specialised for TooManyBaselines. It has no fields, so all element storage and
 * bookkeeping live in the base.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class TooManyBaselinesArray : VirtualInfrastructure.ArrayObject
	{
		public TooManyBaselinesArray() : base()
		{}
		
		public TooManyBaselinesArray(int capacity) : base(capacity)
		{}	

		public TooManyBaselinesArray(TooManyBaselines[] c) : base(c)
		{}
		
		public static implicit operator TooManyBaselinesArray(TooManyBaselines[] rhs)
		{
			return new TooManyBaselinesArray(rhs);
		}

		/// <summary>
		/// Reading an index casts the base element to TooManyBaselines. An element of another type
		/// throws InvalidCastException here, and a null element is returned as null.
		/// </summary>
		public new TooManyBaselines this[int index] 
		{
			get {return (TooManyBaselines) base.GetElement(index);}
		}
		
		public void Append(TooManyBaselines item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, TooManyBaselines val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(TooManyBaselines item)
      	{
			base.Remove(item);
		}
	}
}
