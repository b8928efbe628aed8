/*
 * A VcIntegrityFault subtype that adds one string property, Vm, held in the protected field mVm.
 * Its four constructors forward to the matching base constructors.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;


	[System.Serializable()]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class SysprepAccessFailure : VcIntegrityFault
	{
		[VirtualInfrastructure.FilteredAs("vm")]
		public string Vm
		{
			get { return this.mVm; }
			set { this.mVm = value; }
		}
		protected string mVm = "";
		
		
		/// <summary>
		/// Being protected internal, the message-less constructor can be used only inside this
		/// assembly or by subclasses. Other callers must go through the message constructor.
		/// </summary>
		protected internal SysprepAccessFailure()
		{}

		public SysprepAccessFailure(string message) : base(message)
		{}

		protected SysprepAccessFailure(string message, Exception inner) : base(message, inner)
		{}

		protected SysprepAccessFailure(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
	}
}
