/*
 * Typed list of UnsupportedPXEHost over ArrayObject. The constructors and the implicit conversion
 * fill the base, and the casting indexer returns elements as UnsupportedPXEHost.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class UnsupportedPXEHostArray : VirtualInfrastructure.ArrayObject
	{
		public UnsupportedPXEHostArray() : base()
		{}
		
		public UnsupportedPXEHostArray(int capacity) : base(capacity)
		{}	

		public UnsupportedPXEHostArray(UnsupportedPXEHost[] c) : base(c)
		{}
		
		public static implicit operator UnsupportedPXEHostArray(UnsupportedPXEHost[] rhs)
		{
			return new UnsupportedPXEHostArray(rhs);
		}

		public new UnsupportedPXEHost this[int index] 
		{
			get {return (UnsupportedPXEHost) base.GetElement(index);}
		}
		
		public void Append(UnsupportedPXEHost item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, UnsupportedPXEHost val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	/// <summary>
      	/// Removal is matched by whatever rule the base uses. This overload only limits the
      	/// argument to UnsupportedPXEHost.
      	/// </summary>
      	public void Remove(UnsupportedPXEHost item)
      	{
			base.Remove(item);
		}
	}
}
