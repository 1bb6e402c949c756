using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace BIM360GlueAddinsCommon.WebService
{

	[GeneratedCode("System.Web.Services", "4.0.30319.18408"), DebuggerStepThrough, DesignerCategory("code")]
	public class GetModelsNamesInMergeModelCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		public string[][] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return (string[][])this.results[0];
			}
		}

		internal GetModelsNamesInMergeModelCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
