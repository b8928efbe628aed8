/*
 * ArrayObject specialised for VAPostInstallVixError. Each member hands its work to the base, so
 * the class contributes only compile-time element typing and the cast applied in the indexer.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class VAPostInstallVixErrorArray : VirtualInfrastructure.ArrayObject
	{
		public VAPostInstallVixErrorArray() : base()
		{}
		
		public VAPostInstallVixErrorArray(int capacity) : base(capacity)
		{}	

		public VAPostInstallVixErrorArray(VAPostInstallVixError[] c) : base(c)
		{}
		
		public static implicit operator VAPostInstallVixErrorArray(VAPostInstallVixError[] rhs)
		{
			return new VAPostInstallVixErrorArray(rhs);
		}

		public new VAPostInstallVixError this[int index] 
		{
			get {return (VAPostInstallVixError) base.GetElement(index);}
		}
		
		/// <summary>
		/// Accepting only VAPostInstallVixError keeps anything added through this overload readable
		/// by the indexer's cast.
		/// </summary>
		public void Append(VAPostInstallVixError item)
		{
			base.Append(item);
		}
	
      	public void Insert(int index, VAPostInstallVixError val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(VAPostInstallVixError item)
      	{
			base.Remove(item);
		}
	}
}
