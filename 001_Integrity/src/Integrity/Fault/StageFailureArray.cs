/*
 * Gives ArrayObject a StageFailure-typed surface. The constructors, conversion, indexer and
 * mutators are thin forwards to the base, which holds the elements.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;


	[System.Serializable()]
	public class StageFailureArray : VirtualInfrastructure.ArrayObject
	{
		public StageFailureArray() : base()
		{}
		
		public StageFailureArray(int capacity) : base(capacity)
		{}	

		public StageFailureArray(StageFailure[] c) : base(c)
		{}
		
		public static implicit operator StageFailureArray(StageFailure[] rhs)
		{
			return new StageFailureArray(rhs);
		}

		public new StageFailure this[int index] 
		{
			get {return (StageFailure) base.GetElement(index);}
		}
		
		public void Append(StageFailure item)
		{
			base.Append(item);
		}
	
      	/// <summary>
      	/// The arguments keep their order when handed on, with index first. No bounds check happens
      	/// here, so the index reaches the base exactly as given.
      	/// </summary>
      	public void Insert(int index, StageFailure val)
      	{
	 		base.Insert(index, val);
	 	}
	
      	public void Remove(StageFailure item)
      	{
			base.Remove(item);
		}
	}
}
