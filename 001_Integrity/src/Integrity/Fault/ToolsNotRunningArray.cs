/*
 * Typed ArrayObject holding ToolsNotRunning entries. It has no state of its own, and its typed
 * overloads stand in front of the base's append, insert, remove and element lookup.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class ToolsNotRunningArray : VirtualInfrastructure.ArrayObject
	{
		public ToolsNotRunningArray() : base()
		{}
		
		public ToolsNotRunningArray(int capacity) : base(capacity)
		{}	

		public ToolsNotRunningArray(ToolsNotRunning[] c) : base(c)
		{}
		
		public static implicit operator ToolsNotRunningArray(ToolsNotRunning[] rhs)
		{
			return new ToolsNotRunningArray(rhs);
		}

		/// <summary>
		/// `new` hides the base indexer. Code holding a base-typed reference still reaches the base
		/// indexer instead of this casting getter.
		/// </summary>
		public new ToolsNotRunning this[int index] 
		{
			get {return (ToolsNotRunning) base.GetElement(index);}
		}
		
		public void Append(ToolsNotRunning item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, ToolsNotRunning val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(ToolsNotRunning item)
      	{
			base.Remove(item);
		}
	}
}
