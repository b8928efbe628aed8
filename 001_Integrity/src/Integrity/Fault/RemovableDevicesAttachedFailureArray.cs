/*
 * Presents VirtualInfrastructure.ArrayObject as a list of RemovableDevicesAttachedFailure values.
 * Elements go in through the constructors, the implicit conversion from a plain array, or the
 * typed Append and Insert, and the class keeps no storage of its own. The indexer casts each
 * stored element back to RemovableDevicesAttachedFailure when it is read.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class RemovableDevicesAttachedFailureArray : VirtualInfrastructure.ArrayObject
	{
		public RemovableDevicesAttachedFailureArray() : base()
		{}
		
		public RemovableDevicesAttachedFailureArray(int capacity) : base(capacity)
		{}	

		public RemovableDevicesAttachedFailureArray(RemovableDevicesAttachedFailure[] c) : base(c)
		{}
		
		public static implicit operator RemovableDevicesAttachedFailureArray(RemovableDevicesAttachedFailure[] rhs)
		{
			return new RemovableDevicesAttachedFailureArray(rhs);
		}

		/// <summary>
		/// Only a getter is declared, and `new` hides the base indexer, so code holding this type
		/// can read elements by index but cannot assign them that way.
		/// </summary>
		public new RemovableDevicesAttachedFailure this[int index] 
		{
			get {return (RemovableDevicesAttachedFailure) base.GetElement(index);}
		}
		
		public void Append(RemovableDevicesAttachedFailure item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, RemovableDevicesAttachedFailure val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(RemovableDevicesAttachedFailure item)
      	{
			base.Remove(item);
		}
	}
}
