/*
 * Hosts a Flash player inside the WPF control: for an existing file it loads the ActiveX wrapper
 * assembly from beside this assembly, creates the player control by reflection, places it in the
 * host and plays the file; a missing file shows a label instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Norvatec.Nessy.Misc.UIControls.WpfFlashPlayer
{
    /// <summary>
    /// Interaction logic for WpfFlashPlayer.xaml
    /// </summary>
    public partial class WpfFlashPlayer
    {
        public WpfFlashPlayer()
        {
            InitializeComponent();
        }

        public void PlayVideo(string videoFile)
        {
            if(System.IO.File.Exists(videoFile))
            {
                try
                {
                    // The wrapper assembly must sit in the same folder as the executing assembly;
                    // if it is absent, loading throws and the catch below leaves the host
                    // unchanged.
                    string componentFilePath = System.IO.Path.Combine(
                        System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),
                        "AxInterop.ShockwaveFlashObjects.dll");

                    //Dynamic creation of type: AxShockwaveFlashObjects.AxShockwaveFlash
                    System.Reflection.Assembly axShockwaveFlashObjectsLib = System.Reflection.Assembly.LoadFrom(componentFilePath);
                    var axShockwaveFlashControl =
                        axShockwaveFlashObjectsLib.CreateInstance("AxShockwaveFlashObjects.AxShockwaveFlash")
                        as System.Windows.Forms.Control;

                    // If the type is not found or is not a WinForms control, nothing is shown and
                    // the host keeps its previous child.
                    if (axShockwaveFlashControl == null)
                        return;

                    _axPlayerHost.Child = axShockwaveFlashControl;
                    Type axShockwaveFlashType = axShockwaveFlashControl.GetType();
                    //reset(or stop it) before performing operations on active movie object
                    //like in this case: Movie
                    System.Reflection.MethodInfo stopMethod = axShockwaveFlashType.GetMethod("Stop");
                    stopMethod.Invoke(axShockwaveFlashControl, new object[] { });

                    System.Reflection.PropertyInfo movieProperty = axShockwaveFlashType.GetProperty("Movie");
                    movieProperty.SetValue(axShockwaveFlashControl, videoFile, new object[] { });

                    System.Reflection.MethodInfo playMethod = axShockwaveFlashType.GetMethod("Play");
                    playMethod.Invoke(axShockwaveFlashControl, Array.Empty<object>());
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // The label text includes the requested path, so the user sees which file could
                // not be played.
                _axPlayerHost.Child = new System.Windows.Forms.Label { Text = $"Could not play file <<{videoFile}>>" };
            }

        }
    }
}
