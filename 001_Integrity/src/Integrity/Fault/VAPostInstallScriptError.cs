/*
 * A RemediateFailure subtype that adds one integer property, ErrorCode, held in the protected
 * field mErrorCode. Its constructors forward their arguments to the matching base constructors.
 */
namespace Integrity.Fault
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;


	[System.Serializable()]
	[VirtualInfrastructure.VmodlVersionAttribute("integrity.version.version1")]
	public class VAPostInstallScriptError : RemediateFailure
	{
		[VirtualInfrastructure.FilteredAs("errorCode")]
		public int ErrorCode
		{
			get { return this.mErrorCode; }
			set { this.mErrorCode = value; }
		}
		/// <summary>
		/// The field starts at -1, not the int default of 0. The setter stores any int without
		/// checking it.
		/// </summary>
		protected int mErrorCode = -1;
		
		
		protected internal VAPostInstallScriptError()
		{}

		public VAPostInstallScriptError(string message) : base(message)
		{}

		protected VAPostInstallScriptError(string message, Exception inner) : base(message, inner)
		{}

		protected VAPostInstallScriptError(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
	}
}
