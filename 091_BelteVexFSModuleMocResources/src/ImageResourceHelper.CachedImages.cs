/*
 * Keeps one Bitmap per resource id for the lifetime of a helper instance, so repeated requests for
 * the same image return the same object instead of reloading it from the resource package. Every
 * Cached property passes a fixed id from ResourceIds to GetCachedImage. GetCachedImage looks the
 * id up in a dictionary under a lock and, on a miss, loads the image through the static
 * ResourcePackage and stores it. The instance owns the stored bitmaps: Dispose releases each one
 * and empties the dictionary before handing on to the Component base. ToString reports how many
 * distinct ids have been loaded so far.
 */
using System;
using System.Collections.Generic;
using System.Drawing;


namespace BelteVex.FSModule.Moc.Resources
{
	partial class ImageResourceHelper
	{
		#region Image Cache

		/// <summary>
		/// Maps a resource id string to the Bitmap loaded for it. Keys use the default ordinal,
		/// case-sensitive string equality, so "Moc0Disabled" and "Moc0-Disabled" would be two
		/// separate entries. Entries are only ever added by GetCachedImage and are never replaced
		/// or removed one by one; Dispose clears them all at once.
		/// </summary>
		private readonly Dictionary<string, Bitmap> _images = new Dictionary<string, Bitmap>();
		/// <summary>
		/// Monitor object that GetCachedImage holds around both the lookup and the load. While one
		/// caller fills a miss, every other caller of GetCachedImage on this instance waits,
		/// whatever id it asks for.
		/// </summary>
		private readonly object _imagesLock = new object();

		/// <summary>
		/// Releases the cached bitmaps only when disposing is true, which is the path
		/// Component.Dispose() takes. With false, as from the Component finalizer, the managed
		/// bitmaps are not touched, because they may already have been finalised themselves.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing one bitmap throws, so the
			// Component base still does its own teardown. In that case the bitmaps after the
			// failing one stay undisposed and the dictionary is not cleared.
			try
			{
				if (disposing)
				{
					// Each bitmap is disposed while the dictionary is being enumerated. Emptying
					// the dictionary waits until after the loop, because changing a Dictionary
					// inside foreach throws InvalidOperationException.
					foreach (KeyValuePair<string, Bitmap> image in _images)
						image.Value.Dispose();
					// Once the map is empty, a later GetCachedImage call on this instance misses
					// and loads a fresh bitmap rather than returning a disposed one. ToString
					// reports "0 cached images" until that happens.
					_images.Clear();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Counts distinct ids loaded, not property reads. For example, reading CachedInfo twice
		/// and CachedTested once gives "2 cached images", because the second CachedInfo read hits
		/// the existing entry.
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0} cached images", _images.Count);
		}

		/// <summary>
		/// Returns the shared Bitmap for resourceId and loads it on first request. The caller gets
		/// the very instance held in the map, so the bitmap stays owned by this helper and is
		/// disposed with it. A caller that disposes or draws on it changes what every later reader
		/// of that id receives.
		/// </summary>
		public Bitmap GetCachedImage(string resourceId)
		{
			// The lock covers the load as well as the lookup. Two threads asking for the same
			// missing id therefore cause a single load: the second thread waits, then finds the
			// entry. Loads of different ids are serialised as well.
			lock (_imagesLock)
			{
                    Bitmap image;
                    // A null resourceId makes TryGetValue throw ArgumentNullException before
                    // anything is loaded. An id that is not among ResourceIds is not checked here
                    // and is passed straight on to the package.
                    if (_images.TryGetValue(resourceId, out image))
                        return image;

                    // On a miss the image comes from the static ResourcePackage, opened with base
                    // name "MocModule" from a Resources folder beside the executing assembly. The
                    // static GetImage method calls the same package method without caching, so it
                    // hands out a fresh result on each call. If this load throws, the exception
                    // leaves the lock and nothing is stored, so the next request for that id tries
                    // again.
                    image = ResourcePackage.GetImage(resourceId);
                    // Add cannot meet a duplicate key here, because the miss was seen under the
                    // same lock that is still held. Whatever object the package returned is stored
                    // as is and reused from then on.
                    _images.Add(resourceId, image);
                    return image;
			}
		}

		/// <summary>
		/// The first read loads id "AppGeneratorPage" and stores it; later reads on this instance
		/// return that same object. The static AppGeneratorPage property, by contrast, asks the
		/// package again on every read.
		/// </summary>
		public Bitmap CachedAppGeneratorPage
		{
			get { return GetCachedImage(ResourceIds.AppGeneratorPage); }
		}

		/// <summary>
		/// Goes through GetCachedImage, so the fallback image becomes one dictionary entry that
		/// stays alive until this helper is disposed.
		/// </summary>
		public Bitmap CachedApplicationPageFallbackImage
		{
			get { return GetCachedImage(ResourceIds.ApplicationPageFallbackImage); }
		}

		public Bitmap CachedCompactUntestedOutput
		{
			get { return GetCachedImage(ResourceIds.CompactUntestedOutput); }
		}

		/// <summary>
		/// Gray, green and red diagnostics use three different ids and so fill three separate
		/// entries. Reading each of the three once raises the ToString count by 3.
		/// </summary>
		public Bitmap CachedDiagnosticsGray
		{
			get { return GetCachedImage(ResourceIds.DiagnosticsGray); }
		}

		public Bitmap CachedDiagnosticsGreen
		{
			get { return GetCachedImage(ResourceIds.DiagnosticsGreen); }
		}

		public Bitmap CachedDiagnosticsRed
		{
			get { return GetCachedImage(ResourceIds.DiagnosticsRed); }
		}

		public Bitmap CachedEmptyInputChannel
		{
			get { return GetCachedImage(ResourceIds.EmptyInputChannel); }
		}

		public Bitmap CachedEmptyOutputChannel
		{
			get { return GetCachedImage(ResourceIds.EmptyOutputChannel); }
		}

		public Bitmap CachedExpandedUntestedOutput
		{
			get { return GetCachedImage(ResourceIds.ExpandedUntestedOutput); }
		}

		public Bitmap CachedInfo
		{
			get { return GetCachedImage(ResourceIds.Info); }
		}

		/// <summary>
		/// Input images come in compact and expanded forms, each with a bright and a place-here
		/// variant. These are four distinct ids, so each image is cached on its own.
		/// </summary>
		public Bitmap CachedInputCompactBright
		{
			get { return GetCachedImage(ResourceIds.InputCompactBright); }
		}

		public Bitmap CachedInputCompactPlaceHere
		{
			get { return GetCachedImage(ResourceIds.InputCompactPlaceHere); }
		}

		public Bitmap CachedInputExpandedBright
		{
			get { return GetCachedImage(ResourceIds.InputExpandedBright); }
		}

		public Bitmap CachedInputExpandedPlaceHere
		{
			get { return GetCachedImage(ResourceIds.InputExpandedPlaceHere); }
		}

		public Bitmap CachedInputModeDualChannelComplementary
		{
			get { return GetCachedImage(ResourceIds.InputModeDualChannelComplementary); }
		}

		/// <summary>
		/// Each Tested variant has its own id, here "InputModeDualChannelComplementaryTested". It
		/// is cached separately from the untested "InputModeDualChannelComplementary" entry, so
		/// showing both keeps two bitmaps alive.
		/// </summary>
		public Bitmap CachedInputModeDualChannelComplementaryTested
		{
			get { return GetCachedImage(ResourceIds.InputModeDualChannelComplementaryTested); }
		}

		public Bitmap CachedInputModeDualChannelEquivChainNC
		{
			get { return GetCachedImage(ResourceIds.InputModeDualChannelEquivChainNC); }
		}

		public Bitmap CachedInputModeDualChannelEquivChainNCTested
		{
			get { return GetCachedImage(ResourceIds.InputModeDualChannelEquivChainNCTested); }
		}

		public Bitmap CachedInputModeDualChannelEquivChainNO
		{
			get { return GetCachedImage(ResourceIds.InputModeDualChannelEquivChainNO); }
		}

		public Bitmap CachedInputModeDualChannelEquivChainNOTested
		{
			get { return GetCachedImage(ResourceIds.InputModeDualChannelEquivChainNOTested); }
		}

		public Bitmap CachedInputModeDualChannelEquivShortCircuit
		{
			get { return GetCachedImage(ResourceIds.InputModeDualChannelEquivShortCircuit); }
		}

		public Bitmap CachedInputModeDualChannelEquivShortCircuitMulti
		{
			get { return GetCachedImage(ResourceIds.InputModeDualChannelEquivShortCircuitMulti); }
		}

		public Bitmap CachedInputModeDualChannelEquivShortCircuitMultiTested
		{
			get { return GetCachedImage(ResourceIds.InputModeDualChannelEquivShortCircuitMultiTested); }
		}

		public Bitmap CachedInputModeDualChannelEquivShortCircuitTested
		{
			get { return GetCachedImage(ResourceIds.InputModeDualChannelEquivShortCircuitTested); }
		}

		/// <summary>
		/// The key is "InputModeSingleChannelNC", the same text as the property name.
		/// Single-channel NC, NO and their Tested forms make four independent entries.
		/// </summary>
		public Bitmap CachedInputModeSingleChannelNC
		{
			get { return GetCachedImage(ResourceIds.InputModeSingleChannelNC); }
		}

		public Bitmap CachedInputModeSingleChannelNCTested
		{
			get { return GetCachedImage(ResourceIds.InputModeSingleChannelNCTested); }
		}

		public Bitmap CachedInputModeSingleChannelNO
		{
			get { return GetCachedImage(ResourceIds.InputModeSingleChannelNO); }
		}

		public Bitmap CachedInputModeSingleChannelNOTested
		{
			get { return GetCachedImage(ResourceIds.InputModeSingleChannelNOTested); }
		}

		public Bitmap CachedInvalidConfig
		{
			get { return GetCachedImage(ResourceIds.InvalidConfig); }
		}

		/// <summary>
		/// The LED colours in compact and expanded sizes give six ids, and each one is loaded at
		/// most once per instance, whatever order they are read in.
		/// </summary>
		public Bitmap CachedLedCompactGreen
		{
			get { return GetCachedImage(ResourceIds.LedCompactGreen); }
		}

		public Bitmap CachedLedCompactOrange
		{
			get { return GetCachedImage(ResourceIds.LedCompactOrange); }
		}

		public Bitmap CachedLedCompactRed
		{
			get { return GetCachedImage(ResourceIds.LedCompactRed); }
		}

		public Bitmap CachedLedExpandedGreen
		{
			get { return GetCachedImage(ResourceIds.LedExpandedGreen); }
		}

		public Bitmap CachedLedExpandedOrange
		{
			get { return GetCachedImage(ResourceIds.LedExpandedOrange); }
		}

		public Bitmap CachedLedExpandedRed
		{
			get { return GetCachedImage(ResourceIds.LedExpandedRed); }
		}

		public Bitmap CachedNotBestConfig
		{
			get { return GetCachedImage(ResourceIds.NotBestConfig); }
		}

		/// <summary>
		/// The output images mirror the input ones: four ids for the compact and expanded, bright
		/// and place-here forms, each loaded on first read.
		/// </summary>
		public Bitmap CachedOutputCompactBright
		{
			get { return GetCachedImage(ResourceIds.OutputCompactBright); }
		}

		public Bitmap CachedOutputCompactPlaceHere
		{
			get { return GetCachedImage(ResourceIds.OutputCompactPlaceHere); }
		}

		public Bitmap CachedOutputExpandedBright
		{
			get { return GetCachedImage(ResourceIds.OutputExpandedBright); }
		}

		public Bitmap CachedOutputExpandedPlaceHere
		{
			get { return GetCachedImage(ResourceIds.OutputExpandedPlaceHere); }
		}

		public Bitmap CachedOutputModeDualChannelEquiv
		{
			get { return GetCachedImage(ResourceIds.OutputModeDualChannelEquiv); }
		}

		public Bitmap CachedOutputModeSingleChannel
		{
			get { return GetCachedImage(ResourceIds.OutputModeSingleChannel); }
		}

		public Bitmap CachedPowerSupply
		{
			get { return GetCachedImage(ResourceIds.PowerSupply); }
		}

		public Bitmap CachedSwitchableTestOutputNotTested
		{
			get { return GetCachedImage(ResourceIds.SwitchableTestOutputNotTested); }
		}

		public Bitmap CachedSwitchableTestOutputOff
		{
			get { return GetCachedImage(ResourceIds.SwitchableTestOutputOff); }
		}

		public Bitmap CachedSwitchableTestOutputTested
		{
			get { return GetCachedImage(ResourceIds.SwitchableTestOutputTested); }
		}

		public Bitmap CachedTested
		{
			get { return GetCachedImage(ResourceIds.Tested); }
		}

		/// <summary>
		/// The key is "TestedChannel-compact", with a hyphen and a lower-case suffix, because
		/// ResourceIds returns that string rather than the property name. Passing
		/// "TestedChannelCompact" to GetCachedImage would create a different entry.
		/// </summary>
		public Bitmap CachedTestedChannelCompact
		{
			get { return GetCachedImage(ResourceIds.TestedChannelCompact); }
		}

		/// <summary>
		/// The key is "TestedChannel-expanded", taken from ResourceIds, not the property name. This
		/// is the string the dictionary stores and the package is asked for.
		/// </summary>
		public Bitmap CachedTestedChannelExpanded
		{
			get { return GetCachedImage(ResourceIds.TestedChannelExpanded); }
		}

		public Bitmap CachedTestedRed
		{
			get { return GetCachedImage(ResourceIds.TestedRed); }
		}

		public Bitmap CachedTestGap
		{
			get { return GetCachedImage(ResourceIds.TestGap); }
		}

		public Bitmap CachedUpdateDiagnostics
		{
			get { return GetCachedImage(ResourceIds.UpdateDiagnostics); }
		}

		/// <summary>
		/// The key is "Moc1ProcessImage". It is separate from the "Moc0ProcessImage" entry read
		/// further down, so the two never share a bitmap.
		/// </summary>
		public Bitmap CachedMoc1ProcessImage
		{
			get { return GetCachedImage(ResourceIds.Moc1ProcessImage); }
		}

		/// <summary>
		/// Encoder images follow the same compact and expanded, bright and place-here split as
		/// inputs and outputs, and each id gets its own entry.
		/// </summary>
		public Bitmap CachedEncoderCompactBright
		{
			get { return GetCachedImage(ResourceIds.EncoderCompactBright); }
		}

		public Bitmap CachedEncoderCompactPlaceHere
		{
			get { return GetCachedImage(ResourceIds.EncoderCompactPlaceHere); }
		}

		public Bitmap CachedEncoderExpandedBright
		{
			get { return GetCachedImage(ResourceIds.EncoderExpandedBright); }
		}

		public Bitmap CachedEncoderExpandedPlaceHere
		{
			get { return GetCachedImage(ResourceIds.EncoderExpandedPlaceHere); }
		}

		public Bitmap CachedEncoderPIBit
		{
			get { return GetCachedImage(ResourceIds.EncoderPIBit); }
		}

		public Bitmap CachedStdOutCompactBright
		{
			get { return GetCachedImage(ResourceIds.StdOutCompactBright); }
		}

		public Bitmap CachedStdOutCompactPlaceHere
		{
			get { return GetCachedImage(ResourceIds.StdOutCompactPlaceHere); }
		}

		public Bitmap CachedStdOutExpandedBright
		{
			get { return GetCachedImage(ResourceIds.StdOutExpandedBright); }
		}

		public Bitmap CachedStdOutExpandedPlaceHere
		{
			get { return GetCachedImage(ResourceIds.StdOutExpandedPlaceHere); }
		}

		public Bitmap CachedOutputModeBipolar
		{
			get { return GetCachedImage(ResourceIds.OutputModeBipolar); }
		}

		public Bitmap CachedLogicStatusPIBit
		{
			get { return GetCachedImage(ResourceIds.LogicStatusPIBit); }
		}

		public Bitmap CachedEmptyEncoderChannel
		{
			get { return GetCachedImage(ResourceIds.EmptyEncoderChannel); }
		}

		public Bitmap CachedTimeCaptureModeTested
		{
			get { return GetCachedImage(ResourceIds.TimeCaptureModeTested); }
		}

		public Bitmap CachedTimeCaptureModeUntested
		{
			get { return GetCachedImage(ResourceIds.TimeCaptureModeUntested); }
		}

		public Bitmap CachedSplitterbox
		{
			get { return GetCachedImage(ResourceIds.Splitterbox); }
		}

		public Bitmap CachedMoc0ProcessImage
		{
			get { return GetCachedImage(ResourceIds.Moc0ProcessImage); }
		}

		/// <summary>
		/// The key is "Moc0-compact-offline", hyphenated and lower case, as ResourceIds returns it.
		/// The online, expanded and PmlViewer Moc0 keys follow the same hyphenated form.
		/// </summary>
		public Bitmap CachedMoc0CompactOffline
		{
			get { return GetCachedImage(ResourceIds.Moc0CompactOffline); }
		}

		public Bitmap CachedMoc0CompactOnline
		{
			get { return GetCachedImage(ResourceIds.Moc0CompactOnline); }
		}

		public Bitmap CachedMoc0ExpandedOffline
		{
			get { return GetCachedImage(ResourceIds.Moc0ExpandedOffline); }
		}

		public Bitmap CachedMoc0ExpandedOnline
		{
			get { return GetCachedImage(ResourceIds.Moc0ExpandedOnline); }
		}

		/// <summary>
		/// The key is "Moc0-PmlViewer", with a hyphen but keeping the capitals of PmlViewer.
		/// </summary>
		public Bitmap CachedMoc0PmlViewer
		{
			get { return GetCachedImage(ResourceIds.Moc0PmlViewer); }
		}

		/// <summary>
		/// The key is "Moc0Disabled", with no hyphen, unlike the hyphenated Moc0 compact, expanded
		/// and PmlViewer keys above. The code string, not the summary text in ResourceIds, decides
		/// which entry is used.
		/// </summary>
		public Bitmap CachedMoc0Disabled
		{
			get { return GetCachedImage(ResourceIds.Moc0Disabled); }
		}

		/// <summary>
		/// The key is "Moc0DragDrop" without a hyphen, taken as is from ResourceIds.
		/// </summary>
		public Bitmap CachedMoc0DragDrop
		{
			get { return GetCachedImage(ResourceIds.Moc0DragDrop); }
		}

		public Bitmap CachedMoc0Enabled
		{
			get { return GetCachedImage(ResourceIds.Moc0Enabled); }
		}

		/// <summary>
		/// The key is "SplitterBoxPage_1". The underscore is part of the key, and
		/// "SplitterBoxPage_2" below is a separate entry.
		/// </summary>
		public Bitmap CachedSplitterBoxPage_1
		{
			get { return GetCachedImage(ResourceIds.SplitterBoxPage_1); }
		}

		public Bitmap CachedSplitterBoxPage_2
		{
			get { return GetCachedImage(ResourceIds.SplitterBoxPage_2); }
		}

		public Bitmap CachedEncoderCompactNormal
		{
			get { return GetCachedImage(ResourceIds.EncoderCompactNormal); }
		}

		public Bitmap CachedEncoderExpandedNormal
		{
			get { return GetCachedImage(ResourceIds.EncoderExpandedNormal); }
		}

		/// <summary>
		/// Each encoder online state (both, none, first track, second track) is its own id.
		/// Switching between states on screen fills up to four entries and reuses them afterwards.
		/// </summary>
		public Bitmap CachedEncOnlineStateBothSet
		{
			get { return GetCachedImage(ResourceIds.EncOnlineStateBothSet); }
		}

		public Bitmap CachedEncOnlineStateNoneSet
		{
			get { return GetCachedImage(ResourceIds.EncOnlineStateNoneSet); }
		}

		public Bitmap CachedEncOnlineStateFirstTrackSet
		{
			get { return GetCachedImage(ResourceIds.EncOnlineStateFirstTrackSet); }
		}

		public Bitmap CachedEncOnlineStateSecondTrackSet
		{
			get { return GetCachedImage(ResourceIds.EncOnlineStateSecondTrackSet); }
		}

		public Bitmap CachedLogicStatusGroup
		{
			get { return GetCachedImage(ResourceIds.LogicStatusGroup); }
		}

		/// <summary>
		/// The key is "Encoder1FE". Encoder2FE, GenericDataSourceFE, SbusInFE and SbusOutFE each
		/// get their own cached bitmap in the same way.
		/// </summary>
		public Bitmap CachedEncoder1FE
		{
			get { return GetCachedImage(ResourceIds.Encoder1FE); }
		}

		public Bitmap CachedEncoder2FE
		{
			get { return GetCachedImage(ResourceIds.Encoder2FE); }
		}

		public Bitmap CachedGenericDataSourceFE
		{
			get { return GetCachedImage(ResourceIds.GenericDataSourceFE); }
		}

		public Bitmap CachedSbusInFE
		{
			get { return GetCachedImage(ResourceIds.SbusInFE); }
		}

		public Bitmap CachedSbusOutFE
		{
			get { return GetCachedImage(ResourceIds.SbusOutFE); }
		}

		/// <summary>
		/// The expanded online-state ids end in "Expanded" and are cached apart from the compact
		/// ones read above, so one state can hold two bitmaps at once.
		/// </summary>
		public Bitmap CachedEncOnlineStateBothSetExpanded
		{
			get { return GetCachedImage(ResourceIds.EncOnlineStateBothSetExpanded); }
		}

		public Bitmap CachedEncOnlineStateFirstTrackSetExpanded
		{
			get { return GetCachedImage(ResourceIds.EncOnlineStateFirstTrackSetExpanded); }
		}

		public Bitmap CachedEncOnlineStateNoneSetExpanded
		{
			get { return GetCachedImage(ResourceIds.EncOnlineStateNoneSetExpanded); }
		}

		public Bitmap CachedEncOnlineStateSecondTrackSetExpanded
		{
			get { return GetCachedImage(ResourceIds.EncOnlineStateSecondTrackSetExpanded); }
		}

		/// <summary>
		/// Wiring diagram ids encode the whole combination in the key, so every combination that is
		/// read becomes its own map entry. An instance that shows many diagrams keeps every one of
		/// them in memory until Dispose.
		/// </summary>
		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt1_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt2_E2_Moc); }
		}

		/// <summary>
		/// In this group Opt3 E2 is declared before Opt3 E1. Declaration order has no effect,
		/// because entries are keyed by the id string, not by position.
		/// </summary>
		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt3_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_2Outputs_Opt4_E2_Moc); }
		}

		/// <summary>
		/// The 4Outputs keys differ from the 2Outputs ones only in that segment, so the two groups
		/// never share an entry.
		/// </summary>
		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt1_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt2_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt3_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_4Outputs_Opt4_E2_Moc); }
		}

		/// <summary>
		/// The RS422 diagrams add eight more per-combination keys, loaded lazily on first read like
		/// the other wiring diagrams.
		/// </summary>
		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt1_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt1_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt1_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt1_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt1_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt2_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt2_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt2_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt2_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt2_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt3_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt3_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt3_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt3_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt3_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt4_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt4_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt4_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_AB_RS422_Opt4_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_AB_RS422_Opt4_E2_Moc); }
		}

		/// <summary>
		/// The key "SplitterBox_WiringDiag_FX3_MOC0" uses upper-case MOC0. Because keys are
		/// case-sensitive, it can never collide with the Moc0 keys above.
		/// </summary>
		public Bitmap CachedSplitterBox_WiringDiag_FX3_MOC0
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_FX3_MOC0); }
		}

		/// <summary>
		/// The None wiring diagrams form a separate set of sixteen ids, each cached on first read.
		/// </summary>
		public Bitmap CachedSplitterBox_WiringDiag_None_Opt1_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt1_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt1_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt1_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt1_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt1_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt1_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt1_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt2_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt2_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt2_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt2_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt2_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt2_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt2_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt2_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt3_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt3_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt3_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt3_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt3_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt3_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt3_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt3_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt4_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt4_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt4_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt4_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt4_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt4_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_None_Opt4_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_None_Opt4_E2_Moc); }
		}

		/// <summary>
		/// The SinCos diagrams are keyed per option, encoder and side like the others. The NoSSI
		/// variants at the end of the list are distinct ids again.
		/// </summary>
		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt1_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt1_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt1_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt1_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt2_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt2_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt2_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt2_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt3_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt3_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt3_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt3_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt4_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt4_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt4_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt4_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc); }
		}

		/// <summary>
		/// The SSI diagrams complete the per-combination sets. Each is a single entry once read and
		/// is disposed together with all the others.
		/// </summary>
		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt1_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt1_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt1_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt1_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt1_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt2_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt2_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt2_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt2_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt2_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt3_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt3_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt3_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt3_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt3_E2_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt4_E1_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E1_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt4_E1_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E1_Moc); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt4_E2_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E2_Ext); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SSI_Opt4_E2_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SSI_Opt4_E2_Moc); }
		}

		/// <summary>
		/// The key "LogicState" is distinct from "LogicStatusPIBit" and "LogicStatusGroup", so each
		/// of the three images is cached separately.
		/// </summary>
		public Bitmap CachedLogicState
		{
			get { return GetCachedImage(ResourceIds.LogicState); }
		}

		public Bitmap CachedParkingAreaPI
		{
			get { return GetCachedImage(ResourceIds.ParkingAreaPI); }
		}

		/// <summary>
		/// The overlay ids are cached like any other image. Drawing one over another image does not
		/// change the cached overlay bitmap, unless the caller draws onto the overlay itself.
		/// </summary>
		public Bitmap CachedSplitterBox_NoPpi_Overlay
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_NoPpi_Overlay); }
		}

		/// <summary>
		/// The key "SplitterBox_Opt1_Ext_Ext" is one of four Opt1 combinations, each with its own
		/// entry.
		/// </summary>
		public Bitmap CachedSplitterBox_Opt1_Ext_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt1_Ext_Ext); }
		}

		public Bitmap CachedSplitterBox_Opt1_Ext_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt1_Ext_Moc); }
		}

		public Bitmap CachedSplitterBox_Opt1_Moc_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt1_Moc_Ext); }
		}

		public Bitmap CachedSplitterBox_Opt1_Moc_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt1_Moc_Moc); }
		}

		public Bitmap CachedSplitterBox_Opt2_Ext_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt2_Ext_Ext); }
		}

		public Bitmap CachedSplitterBox_Opt2_Ext_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt2_Ext_Moc); }
		}

		public Bitmap CachedSplitterBox_Opt2_Moc_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt2_Moc_Ext); }
		}

		public Bitmap CachedSplitterBox_Opt2_Moc_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt2_Moc_Moc); }
		}

		public Bitmap CachedSplitterBox_Opt3_Ext_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt3_Ext_Ext); }
		}

		public Bitmap CachedSplitterBox_Opt3_Ext_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt3_Ext_Moc); }
		}

		public Bitmap CachedSplitterBox_Opt3_Moc_Ext
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt3_Moc_Ext); }
		}

		public Bitmap CachedSplitterBox_Opt3_Moc_Moc
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt3_Moc_Moc); }
		}

		/// <summary>
		/// "SplitterBox_Opt4" is a single id with no further suffix, unlike the Opt1 to Opt3 keys
		/// above.
		/// </summary>
		public Bitmap CachedSplitterBox_Opt4
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Opt4); }
		}

		public Bitmap CachedSplitterBox_Ppi1Output_Overlay
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Ppi1Output_Overlay); }
		}

		public Bitmap CachedSplitterBox_Ppi2Outputs_Overlay
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_Ppi2Outputs_Overlay); }
		}

		/// <summary>
		/// The key is "Moc1-compact-offline", hyphenated in the same way as the matching Moc0 key,
		/// yet stored as a separate entry.
		/// </summary>
		public Bitmap CachedMoc1CompactOffline
		{
			get { return GetCachedImage(ResourceIds.Moc1CompactOffline); }
		}

		public Bitmap CachedMoc1CompactOnline
		{
			get { return GetCachedImage(ResourceIds.Moc1CompactOnline); }
		}

		public Bitmap CachedMoc1ExpandedOffline
		{
			get { return GetCachedImage(ResourceIds.Moc1ExpandedOffline); }
		}

		public Bitmap CachedMoc1ExpandedOnline
		{
			get { return GetCachedImage(ResourceIds.Moc1ExpandedOnline); }
		}

		public Bitmap CachedMoc1PmlViewer
		{
			get { return GetCachedImage(ResourceIds.Moc1PmlViewer); }
		}

		/// <summary>
		/// The key is "Moc1Disabled", with no hyphen, matching the form of the Moc0Disabled key.
		/// </summary>
		public Bitmap CachedMoc1Disabled
		{
			get { return GetCachedImage(ResourceIds.Moc1Disabled); }
		}

		public Bitmap CachedMoc1DragDrop
		{
			get { return GetCachedImage(ResourceIds.Moc1DragDrop); }
		}

		public Bitmap CachedMoc1Enabled
		{
			get { return GetCachedImage(ResourceIds.Moc1Enabled); }
		}

		/// <summary>
		/// The NoSSI key adds "_NoSSI" to the SinCos Opt2 E2 Moc id. Reading both this property and
		/// CachedSplitterBox_WiringDiag_SinCos_Opt2_E2_Moc therefore caches two bitmaps.
		/// </summary>
		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt2_E2_Moc_NoSSI
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt2_E2_Moc_NoSSI); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt1_E2_Moc_NoSSI
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt1_E2_Moc_NoSSI); }
		}

		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt3_E2_Moc_NoSSI
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt3_E2_Moc_NoSSI); }
		}

		/// <summary>
		/// This is the last cached property. Like every one above, it shares this instance's
		/// dictionary and lock, and its bitmap is released only when Dispose(true) runs.
		/// </summary>
		public Bitmap CachedSplitterBox_WiringDiag_SinCos_Opt4_E2_Moc_NoSSI
		{
			get { return GetCachedImage(ResourceIds.SplitterBox_WiringDiag_SinCos_Opt4_E2_Moc_NoSSI); }
		}

		#endregion
	}
}
