namespace FSModuleDtm
{
	using System;
	using System.IO.Ports;
	using System.Reflection;
	using CWGenericBase;
	using CWBaseDefinitions;
	using Dorreren.Interfaces.V1.Implementations.Misc;
	using Jigfdt.Fdt100;
	using Microsoft.Win32;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class DTMBO : CWCustomBusinessObject, IDisposable
	{
		bool m_Disposed = false;

		/// <summary>
		/// Wraps a variable in a data object, sets its validity, and registers it under the enum's
		/// integer value with an optional change callback.
		/// </summary>
		CWGenericDataType AddObjectInt ( DTMCommon.VAR var, object defvalue, string unit, PERSISTENT persistent, bool validity, ObjectChanged changedcallback )
		{
			CWGenericDataType TempBO = new CWGenericDataType ( var.ToString (), defvalue, unit, persistent );
			TempBO.Validity = validity;
			AddObject ( (int)var, TempBO, changedcallback );
			return TempBO;
		}

		void SetObjectValue ( DATASET dataset, DTMCommon.VAR var, object newvalue, bool updatehandling )
		{
			// The live list is always updated. The COMMON copy is updated only when COMMON is the
			// requested dataset.
			CWGenericDataType CurBO = GetObject ( DATASET.LIVE_LIST, (int)var );
			if ( updatehandling )
			{
				CurBO.Handling = HANDLING.READ_WRITE;
			}
			CurBO.Value = newvalue;
			CurBO.Status = OBJECT_STATUS.SET_ONLINE;
			if ( dataset == DATASET.COMMON )
			{
				CurBO = GetObject ( DATASET.COMMON, (int)var );
				CurBO.Value = newvalue;
				CurBO.Status = OBJECT_STATUS.SET_ONLINE;
			}
		}

		#region --  Constructor --
		public DTMBO ()
			:
			base ()
		{
			// The data set is created here because DTMComm is constructed with base(false) and
			// does not create one.
			SetDataSet ( null, new CWBaseDataSet () );
		}
		#endregion

		#region --  destructor --
		/// <summary>
		/// Swallows everything, since an exception escaping a finalizer would end the process.
		/// </summary>
		~DTMBO ()
		{
			try
			{
				Dispose ( false );
			}
			catch {}
		}

		/// <summary>
		/// Implement interface IDisposable,
		/// this must be "public" and it should be "final"
		/// </summary>
		public void Dispose ()
		{
			// Guarded so that a second Dispose call does nothing.
			if ( !m_Disposed )
			{
				if ( Dispose ( true) )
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
			// Both branches report success, so Dispose always suppresses finalization.
			bool ret = false;
			if ( disposing )
			{
				ret = true;
			}
			else  //called from GC
			{
				ret = true;
			}
			return ret;
		}

		#endregion  

		#region "Callbacks from DevDTM" --

		//To check the slaveaddress bus object or update dtm valiable or update xml on changing value
		public void OnAddressChanged ( CWGenericDataType Changed )
		{
			Tracer.TraceIn ();
			// The byte goes to the communication module first. The address text written to the
			// parameters comes from the same value. PadLeft(1) adds nothing, because
			// Convert.ToString of a byte has at least one digit.
			CommModule.BusAddress = Changed.Byte;
			DTMModule.Parameter.SetAddress ( Convert.ToString ( Changed.Byte ).PadLeft ( 1, '0' ) );
			Tracer.TraceOut ();
		}

		// called, when Tagname is written
		public void OnTagChanged ( CWGenericDataType Changed )
		{
			Tracer.TraceIn ();
			// Compared first so that writing the same tag does not raise a parameter-changed
			// notification.
			if ( DTMModule.Parameter.Tag != Changed.String )
			{
				DTMModule.Parameter.Tag = Changed.String;
				DTMModule.OnParameterChanged ( true );
			}
			Tracer.TraceOut ();
		}

		#endregion

		#region "called from DevDTM-Framework"

		/// <summary>
		/// Initializes the variables contained in dataset.
		/// </summary>

		public override void InitializeDataSet ( string DeviceName )
		{
			Tracer.TraceIn ();

			// Name, DefaultValue, unit, persistent, Changed-Callback

			AddObjectInt ( DTMCommon.VAR.DeviceName, DeviceName, "", PERSISTENT.NO, true, null );
			AddObjectInt ( DTMCommon.VAR.MenuAbout, "", "", PERSISTENT.NO, true, null );
			AddObjectInt ( DTMCommon.VAR.Manufacturer, DTMConsts.CDEV_COMPANY, "", PERSISTENT.NO, true, null ).Handling = HANDLING.READ_ONLY;
			AddObjectInt ( DTMCommon.VAR.Version, DTMConsts.CDEV_VERSION + " / " + DTMConsts.CDEV_DATE.ToShortDateString(), "", PERSISTENT.NO, true, null ).Handling = HANDLING.READ_ONLY;
			AddObjectInt ( DTMCommon.VAR.InstallPath, this.GetType().Assembly.Location, "", PERSISTENT.NO, true, null ).Handling = HANDLING.READ_ONLY;
			AddObjectInt ( DTMCommon.VAR.Copyright, DTMConsts.CDEV_COPYRIGHT, "", PERSISTENT.NO, true, null ).Handling = HANDLING.READ_ONLY;
			AddObjectInt ( DTMCommon.VAR.MenuParameter, "", "", PERSISTENT.NO, true, null );
			// The default is (byte)0, so the callback sees Changed.Byte and the address stays in
			// the range 0 to 255.
			AddObjectInt ( DTMCommon.VAR.Address, (byte)0, "", PERSISTENT.YES, true, new ObjectChanged ( OnAddressChanged ) );
			AddObjectInt ( DTMCommon.VAR.Tagname, "", "", PERSISTENT.YES, true, new ObjectChanged ( OnTagChanged ) );

			base.InitializeDataSet ( DeviceName );

			Tracer.TraceOut ();
		}

		#endregion
	}
}
