/*
 * Holds VAPostInstallScriptError faults in an ArrayObject. Typed constructors, the implicit
 * conversion and Append, Insert and Remove forward to the base, and the indexer casts elements
 * back on read.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class VAPostInstallScriptErrorArray : VirtualInfrastructure.ArrayObject
	{
		public VAPostInstallScriptErrorArray() : base()
		{}
		
		public VAPostInstallScriptErrorArray(int capacity) : base(capacity)
		{}	

		public VAPostInstallScriptErrorArray(VAPostInstallScriptError[] c) : base(c)
		{}
		
		/// <summary>
		/// This operator allows a VAPostInstallScriptError[] to be used where this wrapper type is
		/// required. Each use creates a new wrapper through the array constructor.
		/// </summary>
		public static implicit operator VAPostInstallScriptErrorArray(VAPostInstallScriptError[] rhs)
		{
			return new VAPostInstallScriptErrorArray(rhs);
		}

		public new VAPostInstallScriptError this[int index] 
		{
			get {return (VAPostInstallScriptError) base.GetElement(index);}
		}
		
		public void Append(VAPostInstallScriptError item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, VAPostInstallScriptError val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(VAPostInstallScriptError item)
      	{
			base.Remove(item);
		}
	}
}
