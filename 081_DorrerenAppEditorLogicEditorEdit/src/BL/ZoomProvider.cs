/*
 * Holds the editor zoom both as a float factor and as a percent string, offering a fixed preset
 * list and raising ZoomChanged whenever either form is set. Setting the percent string parses its
 * digits into the factor, while setting the factor directly leaves the string unchanged; both
 * setters keep the previous factor in OldZoomFactor.
 */
using System;
using System.Globalization;
using System.Text;

using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using System.Text.RegularExpressions;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
	class ZoomProvider : IZoomProvider, ICloneable
	{
		#region private data

        /// <summary>
        /// 1.0 stands for 100 percent.
        /// </summary>
        private float _zoomFactor = 1.0f;
		private float _oldZoomFactor = 1.0f;
		private string _zoomFactorDefaultInPercent = "100%";

		private string[] _zoomFactorListInPercent;
		private string _zoomFactorInPercent;

		#endregion

		#region con/destructor

		public ZoomProvider()
		{
            // Presets run from largest to smallest, with the default in the middle.
            this._zoomFactorListInPercent = new string[] { "200%",
                                                           "170%",
													       "150%",
														   "130%",
														   "120%",
														   this._zoomFactorDefaultInPercent,
														   "90%",
														   "70%",
														   "60%",
														   "50%" };
			this._zoomFactorInPercent = this._zoomFactorDefaultInPercent;
		}

		#endregion

		#region IZoomProvider Members

		public event ZoomChangedHandler ZoomChanged;

		public float ZoomFactor
		{
			get
			{
				return this._zoomFactor;
			}
			set
			{
				// The event fires even when the value is unchanged, and each set overwrites the
				// old factor.
				this._oldZoomFactor = this._zoomFactor;
				this._zoomFactor = value;

				if (this.ZoomChanged != null)
				{
					this.ZoomChanged();
				}
			}
		}
		
		public float OldZoomFactor
		{
			get { return this._oldZoomFactor; }
		}

		public string ZoomFactorInPercent
		{
			get
			{
				return this._zoomFactorInPercent;
			}
			set
			{
				// Parsed before any field changes, so an input that makes parsing throw leaves the
				// state untouched; "150%" gives 150 and a factor of 1.5.
				float newZoomFactorInPercent = this.ExecuteRegEx(value);

				this._zoomFactorInPercent = value;

				this._oldZoomFactor = this._zoomFactor;
				this._zoomFactor = newZoomFactorInPercent / 100.0f;

				if (this.ZoomChanged != null)
				{
					this.ZoomChanged();
				}
			}
		}

		public string[] GetZoomFactorListInPercent()
		{
			return this._zoomFactorListInPercent;
		}

		public string GetDefaultZoomFactorInPercent()
		{
			return this._zoomFactorDefaultInPercent;
		}

		public bool IsZoomed
		{
			// Any difference from a factor of 1.0 counts as zoomed.
			get { return Math.Abs(this.ZoomFactor - 1.0) > 0; }
		}
		
		#endregion

		#region private methodes

		/// <summary>
		///  use Regular Expression to parse incoming string
		///  return float 
		/// </summary>
		private float ExecuteRegEx(string inputString)
		{
			Regex regex = new Regex(@"[0-9.]");
			MatchCollection matches = regex.Matches(inputString);
			StringBuilder sb = new StringBuilder();

			for (int cnt = 0; cnt < matches.Count; cnt++)
			{
				sb.Append(matches[cnt].Value);
			}
			// All digits and points are joined, so "1.5" gives 1.5. No digits at all gives an empty
			// string, which makes the conversion throw.
			return float.Parse(sb.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		#endregion

		#region ICloneable Members

		public object Clone()
		{
            // The copy keeps only the factor; its old factor is 1.0, its string is "100%" and it
            // has no subscribers.
            ZoomProvider zP = new ZoomProvider();
			zP.ZoomFactor = this._zoomFactor;
			return zP;
		}

		#endregion
	}
}
