/*
 * Typed list over ArrayObject for VAPostInstallScriptTimedoutError. It adds no state, forwards
 * every construction and mutation to the base, and narrows indexed reads through a cast.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class VAPostInstallScriptTimedoutErrorArray : VirtualInfrastructure.ArrayObject
	{
		public VAPostInstallScriptTimedoutErrorArray() : base()
		{}
		
		public VAPostInstallScriptTimedoutErrorArray(int capacity) : base(capacity)
		{}	

		public VAPostInstallScriptTimedoutErrorArray(VAPostInstallScriptTimedoutError[] c) : base(c)
		{}
		
		public static implicit operator VAPostInstallScriptTimedoutErrorArray(VAPostInstallScriptTimedoutError[] rhs)
		{
			return new VAPostInstallScriptTimedoutErrorArray(rhs);
		}

		/// <summary>
		/// Reads only: no setter is declared, and `new` hides the base indexer. A wrong-typed
		/// stored element throws InvalidCastException here, and a null element comes back as null.
		/// </summary>
		public new VAPostInstallScriptTimedoutError this[int index] 
		{
			get {return (VAPostInstallScriptTimedoutError) base.GetElement(index);}
		}
		
		public void Append(VAPostInstallScriptTimedoutError item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, VAPostInstallScriptTimedoutError val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(VAPostInstallScriptTimedoutError item)
      	{
			base.Remove(item);
		}
	}
}
