using System;
namespace RevisedReturn.com.lansavia.www
{
	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0"), global::System.Diagnostics.DebuggerStepThrough, global::System.ComponentModel.DesignerCategory("code")]
	public class CheckvalidityForTDNew1CompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		public byte[] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (byte[])this.results[0];
			}
		}

		internal CheckvalidityForTDNew1CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0"), global::System.Diagnostics.DebuggerStepThrough, global::System.ComponentModel.DesignerCategory("code")]
	public class updatevalidityForTDStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		public object Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return this.results[0];
			}
		}

		internal updatevalidityForTDStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
	[global::System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9037.0"), global::System.Diagnostics.DebuggerStepThrough, global::System.ComponentModel.DesignerCategory("code")]
	public class GetSig_ByteCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		public byte[] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (byte[])this.results[0];
			}
		}

		internal GetSig_ByteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
