/*
 * Wraps ArrayObject so it holds ToolsAutoUpgradeUnsupported values. Every member forwards to the
 * base, and the only behaviour added is the cast applied on indexed reads.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class ToolsAutoUpgradeUnsupportedArray : VirtualInfrastructure.ArrayObject
	{
		public ToolsAutoUpgradeUnsupportedArray() : base()
		{}
		
		public ToolsAutoUpgradeUnsupportedArray(int capacity) : base(capacity)
		{}	

		public ToolsAutoUpgradeUnsupportedArray(ToolsAutoUpgradeUnsupported[] c) : base(c)
		{}
		
		/// <summary>
		/// This operator lets a ToolsAutoUpgradeUnsupported[] be assigned directly to a variable of
		/// this type. Each conversion builds a new wrapper through the array constructor.
		/// </summary>
		public static implicit operator ToolsAutoUpgradeUnsupportedArray(ToolsAutoUpgradeUnsupported[] rhs)
		{
			return new ToolsAutoUpgradeUnsupportedArray(rhs);
		}

		public new ToolsAutoUpgradeUnsupported this[int index] 
		{
			get {return (ToolsAutoUpgradeUnsupported) base.GetElement(index);}
		}
		
		public void Append(ToolsAutoUpgradeUnsupported item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, ToolsAutoUpgradeUnsupported val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(ToolsAutoUpgradeUnsupported item)
      	{
			base.Remove(item);
		}
	}
}
