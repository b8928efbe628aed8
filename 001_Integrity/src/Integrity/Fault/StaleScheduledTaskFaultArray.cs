/*
 * Typed wrapper around ArrayObject for StaleScheduledTaskFault. Elements are stored by the base,
 * added or removed through typed overloads, and cast back on indexed reads.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class StaleScheduledTaskFaultArray : VirtualInfrastructure.ArrayObject
	{
		public StaleScheduledTaskFaultArray() : base()
		{}
		
		/// <summary>
		/// The capacity is passed to the base unchanged. This class does not check it for zero or
		/// negative values.
		/// </summary>
		public StaleScheduledTaskFaultArray(int capacity) : base(capacity)
		{}	

		public StaleScheduledTaskFaultArray(StaleScheduledTaskFault[] c) : base(c)
		{}
		
		public static implicit operator StaleScheduledTaskFaultArray(StaleScheduledTaskFault[] rhs)
		{
			return new StaleScheduledTaskFaultArray(rhs);
		}

		public new StaleScheduledTaskFault this[int index] 
		{
			get {return (StaleScheduledTaskFault) base.GetElement(index);}
		}
		
		public void Append(StaleScheduledTaskFault item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, StaleScheduledTaskFault val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(StaleScheduledTaskFault item)
      	{
			base.Remove(item);
		}
	}
}
