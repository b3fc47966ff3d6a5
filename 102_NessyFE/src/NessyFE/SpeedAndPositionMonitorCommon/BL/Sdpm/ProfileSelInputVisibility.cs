/*
 * Holds visibility flags for three profile selector inputs and for each selector's seven
 * per-profile entries, all derived from an NfsdpmFE by Update. Update first sets the three
 * selector-level flags from EnableProfileMode and from whether Profile2 or Profile4 are non-empty.
 * It then sets each per-profile flag as its selector flag ANDed with whether that profile is
 * non-empty. Every property has a private setter, so Update is the only place the flags change,
 * and each setter calls OnPropertyChanged only when the value actually changes. The selector rule
 * matches SdpmInOutVisibility.UpdateProfileSelVisibilities, which applies it to function block
 * inputs instead.
 */
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedDirPosMon;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm
{
    /// <summary>
    /// All 24 boolean properties start false, because their backing fields are never initialized,
    /// and stay false until Update is called for the first time.
    /// </summary>
    public sealed class ProfileSelInputVisibility : BaseVM
    {
        /// <summary>
        /// Backing fields are grouped by selector: one selector-level flag followed by its seven
        /// per-profile flags. Each field is written only through its property's setter, never
        /// directly.
        /// </summary>
        bool _isProfileSel1Visible;
        bool _isProfileSel1ForProfile1Visible;
        bool _isProfileSel1ForProfile2Visible;
        bool _isProfileSel1ForProfile3Visible;
        bool _isProfileSel1ForProfile4Visible;
        bool _isProfileSel1ForProfile5Visible;
        bool _isProfileSel1ForProfile6Visible;
        bool _isProfileSel1ForProfile7Visible;
        bool _isProfileSel2Visible;
        bool _isProfileSel2ForProfile1Visible;
        bool _isProfileSel2ForProfile2Visible;
        bool _isProfileSel2ForProfile3Visible;
        bool _isProfileSel2ForProfile4Visible;
        bool _isProfileSel2ForProfile5Visible;
        bool _isProfileSel2ForProfile6Visible;
        bool _isProfileSel2ForProfile7Visible;
        bool _isProfileSel3Visible;
        bool _isProfileSel3ForProfile1Visible;
        bool _isProfileSel3ForProfile2Visible;
        bool _isProfileSel3ForProfile3Visible;
        bool _isProfileSel3ForProfile4Visible;
        bool _isProfileSel3ForProfile5Visible;
        bool _isProfileSel3ForProfile6Visible;
        bool _isProfileSel3ForProfile7Visible;

        /// <summary>
        /// Selector-level flag for the first selector. Update assigns it before the seven
        /// IsProfileSel1ForProfileN flags, because those read it back through this getter.
        /// </summary>
        public bool IsProfileSel1Visible
        {
            get
            {
                return _isProfileSel1Visible;
            }

            private set
            {
                // The equality check suppresses OnPropertyChanged when Update recomputes the same
                // value, so a repeated Update with an unchanged fe raises no notifications. Every
                // setter in the class follows this same pattern.
                if (_isProfileSel1Visible != value)
                {
                    _isProfileSel1Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel1Visible));
                }
            }
        }

        /// <summary>
        /// Per-profile flags for selector 1: each is true only when IsProfileSel1Visible is true
        /// and the matching ProfileN of fe is non-empty.
        /// </summary>
        public bool IsProfileSel1ForProfile1Visible
        {
            get
            {
                return _isProfileSel1ForProfile1Visible;
            }

            private set
            {
                if (_isProfileSel1ForProfile1Visible != value)
                {
                    _isProfileSel1ForProfile1Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel1ForProfile1Visible));
                }
            }
        }

        public bool IsProfileSel1ForProfile2Visible
        {
            get
            {
                return _isProfileSel1ForProfile2Visible;
            }

            private set
            {
                if (_isProfileSel1ForProfile2Visible != value)
                {
                    _isProfileSel1ForProfile2Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel1ForProfile2Visible));
                }
            }
        }

        public bool IsProfileSel1ForProfile3Visible
        {
            get
            {
                return _isProfileSel1ForProfile3Visible;
            }

            private set
            {
                if (_isProfileSel1ForProfile3Visible != value)
                {
                    _isProfileSel1ForProfile3Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel1ForProfile3Visible));
                }
            }
        }

        public bool IsProfileSel1ForProfile4Visible
        {
            get
            {
                return _isProfileSel1ForProfile4Visible;
            }

            private set
            {
                if (_isProfileSel1ForProfile4Visible != value)
                {
                    _isProfileSel1ForProfile4Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel1ForProfile4Visible));
                }
            }
        }

        public bool IsProfileSel1ForProfile5Visible
        {
            get
            {
                return _isProfileSel1ForProfile5Visible;
            }

            private set
            {
                if (_isProfileSel1ForProfile5Visible != value)
                {
                    _isProfileSel1ForProfile5Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel1ForProfile5Visible));
                }
            }
        }

        public bool IsProfileSel1ForProfile6Visible
        {
            get
            {
                return _isProfileSel1ForProfile6Visible;
            }

            private set
            {
                if (_isProfileSel1ForProfile6Visible != value)
                {
                    _isProfileSel1ForProfile6Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel1ForProfile6Visible));
                }
            }
        }

        public bool IsProfileSel1ForProfile7Visible
        {
            get
            {
                return _isProfileSel1ForProfile7Visible;
            }

            private set
            {
                if (_isProfileSel1ForProfile7Visible != value)
                {
                    _isProfileSel1ForProfile7Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel1ForProfile7Visible));
                }
            }
        }

        /// <summary>
        /// Selector-level flag for the second selector. In both modes Update gives it exactly the
        /// same value as IsProfileSel1Visible.
        /// </summary>
        public bool IsProfileSel2Visible
        {
            get
            {
                return _isProfileSel2Visible;
            }

            private set
            {
                if (_isProfileSel2Visible != value)
                {
                    _isProfileSel2Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel2Visible));
                }
            }
        }

        /// <summary>
        /// Per-profile flags for selector 2, computed like selector 1's. Because both selector
        /// flags are always equal, each IsProfileSel2ForProfileN equals the matching
        /// IsProfileSel1ForProfileN after Update.
        /// </summary>
        public bool IsProfileSel2ForProfile1Visible
        {
            get
            {
                return _isProfileSel2ForProfile1Visible;
            }

            private set
            {
                if (_isProfileSel2ForProfile1Visible != value)
                {
                    _isProfileSel2ForProfile1Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel2ForProfile1Visible));
                }
            }
        }

        public bool IsProfileSel2ForProfile2Visible
        {
            get
            {
                return _isProfileSel2ForProfile2Visible;
            }

            private set
            {
                if (_isProfileSel2ForProfile2Visible != value)
                {
                    _isProfileSel2ForProfile2Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel2ForProfile2Visible));
                }
            }
        }

        public bool IsProfileSel2ForProfile3Visible
        {
            get
            {
                return _isProfileSel2ForProfile3Visible;
            }

            private set
            {
                if (_isProfileSel2ForProfile3Visible != value)
                {
                    _isProfileSel2ForProfile3Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel2ForProfile3Visible));
                }
            }
        }

        public bool IsProfileSel2ForProfile4Visible
        {
            get
            {
                return _isProfileSel2ForProfile4Visible;
            }

            private set
            {
                if (_isProfileSel2ForProfile4Visible != value)
                {
                    _isProfileSel2ForProfile4Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel2ForProfile4Visible));
                }
            }
        }

        public bool IsProfileSel2ForProfile5Visible
        {
            get
            {
                return _isProfileSel2ForProfile5Visible;
            }

            private set
            {
                if (_isProfileSel2ForProfile5Visible != value)
                {
                    _isProfileSel2ForProfile5Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel2ForProfile5Visible));
                }
            }
        }

        public bool IsProfileSel2ForProfile6Visible
        {
            get
            {
                return _isProfileSel2ForProfile6Visible;
            }

            private set
            {
                if (_isProfileSel2ForProfile6Visible != value)
                {
                    _isProfileSel2ForProfile6Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel2ForProfile6Visible));
                }
            }
        }

        public bool IsProfileSel2ForProfile7Visible
        {
            get
            {
                return _isProfileSel2ForProfile7Visible;
            }

            private set
            {
                if (_isProfileSel2ForProfile7Visible != value)
                {
                    _isProfileSel2ForProfile7Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel2ForProfile7Visible));
                }
            }
        }

        /// <summary>
        /// Selector-level flag for the third selector. It is forced false in profile mode and
        /// otherwise follows whether Profile4 is non-empty.
        /// </summary>
        public bool IsProfileSel3Visible
        {
            get
            {
                return _isProfileSel3Visible;
            }

            private set
            {
                if (_isProfileSel3Visible != value)
                {
                    _isProfileSel3Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel3Visible));
                }
            }
        }

        /// <summary>
        /// Per-profile flags for selector 3. In profile mode all seven end up false whatever the
        /// profiles contain, because IsProfileSel3Visible is false there.
        /// </summary>
        public bool IsProfileSel3ForProfile1Visible
        {
            get
            {
                return _isProfileSel3ForProfile1Visible;
            }

            private set
            {
                if (_isProfileSel3ForProfile1Visible != value)
                {
                    _isProfileSel3ForProfile1Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel3ForProfile1Visible));
                }
            }
        }

        public bool IsProfileSel3ForProfile2Visible
        {
            get
            {
                return _isProfileSel3ForProfile2Visible;
            }

            private set
            {
                if (_isProfileSel3ForProfile2Visible != value)
                {
                    _isProfileSel3ForProfile2Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel3ForProfile2Visible));
                }
            }
        }

        public bool IsProfileSel3ForProfile3Visible
        {
            get
            {
                return _isProfileSel3ForProfile3Visible;
            }

            private set
            {
                if (_isProfileSel3ForProfile3Visible != value)
                {
                    _isProfileSel3ForProfile3Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel3ForProfile3Visible));
                }
            }
        }

        public bool IsProfileSel3ForProfile4Visible
        {
            get
            {
                return _isProfileSel3ForProfile4Visible;
            }

            private set
            {
                if (_isProfileSel3ForProfile4Visible != value)
                {
                    _isProfileSel3ForProfile4Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel3ForProfile4Visible));
                }
            }
        }

        public bool IsProfileSel3ForProfile5Visible
        {
            get
            {
                return _isProfileSel3ForProfile5Visible;
            }

            private set
            {
                if (_isProfileSel3ForProfile5Visible != value)
                {
                    _isProfileSel3ForProfile5Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel3ForProfile5Visible));
                }
            }
        }

        public bool IsProfileSel3ForProfile6Visible
        {
            get
            {
                return _isProfileSel3ForProfile6Visible;
            }

            private set
            {
                if (_isProfileSel3ForProfile6Visible != value)
                {
                    _isProfileSel3ForProfile6Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel3ForProfile6Visible));
                }
            }
        }

        public bool IsProfileSel3ForProfile7Visible
        {
            get
            {
                return _isProfileSel3ForProfile7Visible;
            }

            private set
            {
                if (_isProfileSel3ForProfile7Visible != value)
                {
                    _isProfileSel3ForProfile7Visible = value;
                    OnPropertyChanged(nameof(IsProfileSel3ForProfile7Visible));
                }
            }
        }

        /// <summary>
        /// Recomputes all 24 flags from fe. fe must be non-null, since EnableProfileMode is
        /// dereferenced first. Nothing here observes fe, so Update has to be called again after fe
        /// changes to refresh the flags.
        /// </summary>
        public void Update(NfsdpmFE fe)
        {
            // Profile mode decides which profile gates the first two selectors: Profile4 when it
            // is enabled, Profile2 otherwise.
            if (fe.EnableProfileMode.Value)
            {
                // Example: with profile mode on and Profile4 non-empty, selectors 1 and 2 are
                // visible and selector 3 is hidden. With Profile4 empty, all three are hidden.
                IsProfileSel1Visible = fe.Profile4.Length > 0;
                IsProfileSel2Visible = fe.Profile4.Length > 0;
                // Selector 3 is hidden in profile mode regardless of Profile4, so at most two
                // selectors can be visible in this branch.
                IsProfileSel3Visible = false;
            }
            else
            {
                // Example: with profile mode off, Profile2 non-empty and Profile4 empty, selectors
                // 1 and 2 are visible and selector 3 is hidden. If Profile4 is non-empty as well,
                // all three are shown.
                IsProfileSel1Visible = fe.Profile2.Length > 0;
                IsProfileSel2Visible = fe.Profile2.Length > 0;
                // In this branch selector 3 depends only on Profile4. With Profile2 empty and
                // Profile4 non-empty, selector 3 is visible while selectors 1 and 2 are hidden.
                IsProfileSel3Visible = fe.Profile4.Length > 0;
            }
            // The selector flags must be assigned before this point, because these lines read them
            // back through the getters. Example: if selector 1 is visible, Profile1 is non-empty
            // and Profile5 is empty, then IsProfileSel1ForProfile1Visible is true and
            // IsProfileSel1ForProfile5Visible is false.
            IsProfileSel1ForProfile1Visible = IsProfileSel1Visible && fe.Profile1.Length > 0;
            IsProfileSel1ForProfile2Visible = IsProfileSel1Visible && fe.Profile2.Length > 0;
            IsProfileSel1ForProfile3Visible = IsProfileSel1Visible && fe.Profile3.Length > 0;
            IsProfileSel1ForProfile4Visible = IsProfileSel1Visible && fe.Profile4.Length > 0;
            IsProfileSel1ForProfile5Visible = IsProfileSel1Visible && fe.Profile5.Length > 0;
            IsProfileSel1ForProfile6Visible = IsProfileSel1Visible && fe.Profile6.Length > 0;
            IsProfileSel1ForProfile7Visible = IsProfileSel1Visible && fe.Profile7.Length > 0;

            // The same gating for selector 2, using IsProfileSel2Visible.
            IsProfileSel2ForProfile1Visible = IsProfileSel2Visible && fe.Profile1.Length > 0;
            IsProfileSel2ForProfile2Visible = IsProfileSel2Visible && fe.Profile2.Length > 0;
            IsProfileSel2ForProfile3Visible = IsProfileSel2Visible && fe.Profile3.Length > 0;
            IsProfileSel2ForProfile4Visible = IsProfileSel2Visible && fe.Profile4.Length > 0;
            IsProfileSel2ForProfile5Visible = IsProfileSel2Visible && fe.Profile5.Length > 0;
            IsProfileSel2ForProfile6Visible = IsProfileSel2Visible && fe.Profile6.Length > 0;
            IsProfileSel2ForProfile7Visible = IsProfileSel2Visible && fe.Profile7.Length > 0;

            // The same gating for selector 3. When IsProfileSel3Visible is false, &&
            // short-circuits, so no ProfileN length is read for this group.
            IsProfileSel3ForProfile1Visible = IsProfileSel3Visible && fe.Profile1.Length > 0;
            IsProfileSel3ForProfile2Visible = IsProfileSel3Visible && fe.Profile2.Length > 0;
            IsProfileSel3ForProfile3Visible = IsProfileSel3Visible && fe.Profile3.Length > 0;
            IsProfileSel3ForProfile4Visible = IsProfileSel3Visible && fe.Profile4.Length > 0;
            IsProfileSel3ForProfile5Visible = IsProfileSel3Visible && fe.Profile5.Length > 0;
            IsProfileSel3ForProfile6Visible = IsProfileSel3Visible && fe.Profile6.Length > 0;
            IsProfileSel3ForProfile7Visible = IsProfileSel3Visible && fe.Profile7.Length > 0;
        }
    }
}
