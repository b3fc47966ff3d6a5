/*
 * Sends exceptions to the module's log4net logger and, when a tracer is given, to that CWTracer as
 * well. Log writes plain info messages and serves as the ModuleManager trace handler during COM
 * registration.
 */
using System;
using Dorreren.Interfaces.V1.Implementations.Misc;
using CWGenericBase;
using Localizer = Dorreren.Interfaces.V1.Implementations.Properties.ResourceHelper;

namespace FSModuleDtm
{
	internal static class ExceptionHandler
	{
		public static void Handle ( CWTracer tracer, TRACE_MODULE module, Exception err )
		{
			Handle ( tracer, module, err, null );
		}

		public static void Handle ( CWTracer tracer, TRACE_MODULE module, Exception err, string caption )
		{
			// log4net
			Dorreren.Interfaces.V1.Implementations.Misc.Log.ModuleDtm.Error ( caption, err );

			// The registration paths pass a null tracer, so in that case the error goes to log4net
			// only.
			if ( tracer != null )
			{
				// Set error message source
				{
					tracer.Exception ( module, err );
				}
			}
		}

		public static void Log ( string message )
		{
			Dorreren.Interfaces.V1.Implementations.Misc.Log.ModuleDtm.Info ( message );
		}
	}
}
