namespace FSModuleDtm
{
	using System;
	using System.IO.Ports;
	using CWGenericBase;
	using CWBaseDefinitions;
	using Dorreren.Interfaces.V1.Implementations.Properties;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class DTMComm : CWBaseDeviceComm , IDisposable
	{
		bool m_Disposed = false;

		#region --  Constructor --
		/// <summary>
		/// base(false) skips data set creation; the business object owns the data set.
		/// </summary>
		public DTMComm () : base ( false ) //don't initialize DataSet here!
		{
			SetXMLConverter = new CWHARTXMLConverter ();
			// Marks the device as directly connected.
			Configuration.DirectConnect = true;
		}
		#endregion

		#region --  destructor --
		~DTMComm ()
		{
			// There is no try/catch here, unlike DTMBO and ModDtmMain. Dispose(false) only returns
			// false and touches nothing.
			Dispose ( false );
		}

		/// <summary>
		/// Implement interface IDisposable,
		/// this must be "public" and it should be "final"
		/// </summary>
		public void Dispose ()
		{
			if ( !m_Disposed )
			{
				if ( Dispose ( true ) )
					GC.SuppressFinalize ( this );

				m_Disposed = true;
			}
		}

		/// <summary>
		/// Dispose all objects
		/// you should also implement a method Dispose (bool) if you have unmanaged resources
		/// the following pattern is the "best practice for implementing disposable objects"
		/// </summary>
		/// <returns>true if all objects are disposed successfully</returns>
		bool Dispose ( bool disposing )
		{
			bool ret = false;
			if ( disposing )
			{
				ret = true;
			}
			return ret;
		}
		#endregion

		#region "set communication"
		internal bool SetCommunication ()
		{
			Tracer.TraceIn ();
			// The converter is set again, so calling this replaces the instance created in the
			// constructor.
			SetXMLConverter = new CWHARTXMLConverter ();

			bool ret = true;
			Tracer.TraceOut ();
			return ret;
		}
		#endregion

		#region "callback methods from DevDTM"
		/// <summary>
		/// creates the download and the upload transactions
		/// </summary>
		protected override void GetDownloadTransactions ( ref TransactionQueue TDownload, ref ITransactionCallback TCallback )
		{
		}

		protected override void GetUploadTransactions ( ref TransactionQueue TUpload, ref ITransactionCallback TCallback )
		{
		}

		protected override bool GetValidationTransactions ( ref TransactionQueue TValidation, ref ITransactionCallback TCallback )
		{
			// Reports validation as successful with an empty queue.
			return true;
		}

		/// <summary>
		/// cancel a download/upload on the channel
		/// </summary>
		/// <param name="invokeId">Specifies the identification of a task that has to be canceled.</param>
		/// <returns>Returns true if the cance; was successfull.</returns>
		protected override bool HandleIDtmOnlineParameter_CancelAction ( string invokeId )
		{
			Tracer.TraceIn ();
			bool ret = true;
			ret = base.HandleIDtmOnlineParameter_CancelAction ( invokeId );
			Tracer.TraceOut ();
			return ret;
		}

		/// <summary>
		/// this method is called from dit the device should write all data
		/// </summary>
		/// <param name="invokeId">Specifies the identification of a task.</param>
		/// <param name="parameterPath">Specifies the path of the parameter that has to be transferred.</param>
		/// <returns>Returns true if the request was successful.</returns>
		protected override bool HandleIDtmOnlineParameter_DownloadRequest ( string invokeId, string parameterPath )
		{
			bool ret = true;

			Tracer.TraceIn ();

			//Raise event that communication operation failed
			DTMModule.Events.OnErrorMessage ( ResourceHelper.cl0DownloadMustBePerformedOverParentDevice );

			//Raise event that communication operation finished
			DTMModule.Events.OnDownloadFinished ( invokeId, true );

			Tracer.TraceOut ();
			return ret;
		}

		/// <summary>
		/// this method is called from dit the device should read all data
		/// </summary>
		/// <param name="invokeId">Specifies the identification of a task.</param>
		/// <param name="parameterPath">Specifies the path of the parameter that has to be transferred.</param>
		/// <returns>Returns true if the request was successful.</returns>
		protected override bool HandleIDtmOnlineParameter_UploadRequest ( string invokeId, string parameterPath )
		{
			bool ret = true;

			Tracer.TraceIn ();

			//Raise event that communication operation failed
			DTMModule.Events.OnErrorMessage ( ResourceHelper.cl0UploadMustBePerformedOverParentDevice );

			//Raise event that communication operation finished
			DTMModule.Events.OnUploadFinished ( invokeId, true );

			Tracer.TraceOut ();
			return ret;
		}
		#endregion
	}
}
