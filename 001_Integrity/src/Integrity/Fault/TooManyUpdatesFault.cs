/*
 * A VcIntegrityFault subtype carrying one integer, TotalUpdateCount, in the protected field
 * mTotalUpdateCount. Its constructors forward to the base versions with the same parameters.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;


	[System.Serializable()]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class TooManyUpdatesFault : VcIntegrityFault
	{
		[VirtualInfrastructure.FilteredAs("TotalUpdateCount")]
		public int TotalUpdateCount
		{
			get { return this.mTotalUpdateCount; }
			set { this.mTotalUpdateCount = value; }
		}
		/// <summary>
		/// The field starts at -1 rather than the int default of 0. The setter accepts any int
		/// unchecked, including negatives.
		/// </summary>
		protected int mTotalUpdateCount = -1;
		
		
		protected internal TooManyUpdatesFault()
		{}

		public TooManyUpdatesFault(string message) : base(message)
		{}

		protected TooManyUpdatesFault(string message, Exception inner) : base(message, inner)
		{}

		protected TooManyUpdatesFault(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
	}
}
