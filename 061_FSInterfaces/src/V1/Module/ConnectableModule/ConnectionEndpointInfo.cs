/*
 * Every member is a plain get/set pair filled in by the caller, except IsDualChannel, which is
 * derived from ChannelNumber. Setters store references as given, so the lists and the parameter
 * container are shared with whoever supplied them.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.ChannelParameter;

namespace FSInterfaces.V1.Module.ConnectableModule
{
	/// <summary>
	/// A value class that holds all information that is necessary to configure the safety usage of a connection endpoint.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, IsConnected = {IsConnected}, ConnectedElementId = {ConnectedElementId}, ConnectedElementTypeId = {ConnectedElementTypeId}, Endpoint = {Endpoint}, ChannelNumber = {ChannelNumber}, SupportedChannelParameters = {SupportedChannelParameters.Parameters.Count}")]
	public class ConnectionEndpointInfo
	{
		private ConnectionEndpoint _endpoint;
		private int _channelNumber;

		/// <summary>
		/// Held separately and not read from Endpoint.IsConnected, so the two can disagree unless
		/// the caller sets this one.
		/// </summary>
		private bool _isConnected;
		private short _connectedElementId;
		private int _connectedElementTypeId;
		private short _connectedSubElementIndex;
		private string _connectedElementTagName;
		private string _connectedSubElementTagName;

		private bool _isTested;
		/// <summary>
		/// All the list fields below are null until assigned.
		/// </summary>
		private IList<string> _fullTestOutputNames;
		private IList<string> _testOutputNames;
		/// <summary>
		/// Entries are nullable, so single positions in this list may hold no value.
		/// </summary>
		private IList<int?> _longTestGapTimeValues;
		private IChannelParamContainer _supportedChannelParameters;
		private IList<int> _testGapTimeValues;
		private IList<int> _testPeriodValues;

		public ConnectionEndpoint Endpoint
		{
			get { return _endpoint; }
			set { _endpoint = value; }
		}

		public int ChannelNumber
		{
			get { return _channelNumber; }
			set { _channelNumber = value; }
		}

		public bool IsConnected
		{
			get { return _isConnected; }
			set { _isConnected = value; }
		}

		public bool IsDualChannel
		{
			// True only for exactly two channels: ChannelNumber 1 gives false, 2 gives true, and 3
			// gives false.
			get { return ChannelNumber == 2; }
		}

		public short ConnectedElementId
		{
			get { return _connectedElementId; }
			set { _connectedElementId = value; }
		}

		public int ConnectedElementTypeId
		{
			get { return _connectedElementTypeId; }
			set { _connectedElementTypeId = value; }
		}

		public short ConnectedSubElementIndex
		{
			get { return _connectedSubElementIndex; }
			set { _connectedSubElementIndex = value; }
		}

		public string ConnectedElementTagName
		{
			get { return _connectedElementTagName; }
			set { _connectedElementTagName = value; }
		}

		public string ConnectedSubElementTagName
		{
			get { return _connectedSubElementTagName; }
			set { _connectedSubElementTagName = value; }
		}

		public bool IsTested
		{
			get { return _isTested; }
			set { _isTested = value; }
		}

		public IList<string> FullTestOutputNames
		{
			get { return _fullTestOutputNames; }
			set { _fullTestOutputNames = value; }
		}

		public IList<string> TestOutputNames
		{
			get { return _testOutputNames; }
			set { _testOutputNames = value; }
		}

		public IList<int?> LongTestGapTimeValues
		{
			get { return _longTestGapTimeValues; }
			set { _longTestGapTimeValues = value; }
		}

		public IChannelParamContainer SupportedChannelParameters
		{
			get { return _supportedChannelParameters; }
			set { _supportedChannelParameters = value; }
		}

		public IList<int> TestGapTimeValues
		{
			get { return _testGapTimeValues; }
			set { _testGapTimeValues = value; }
		}

		public IList<int> TestPeriodValues
		{
			get { return _testPeriodValues; }
			set { _testPeriodValues = value; }
		}

		public override string ToString()
		{
			// Formats Endpoint through its ToString (its Title); a null Endpoint formats as empty,
			// giving "Endpoint = ''".
			return string.Format("Endpoint = '{0}'", Endpoint);
		}
	}
}
