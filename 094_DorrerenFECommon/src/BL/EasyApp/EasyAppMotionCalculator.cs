/*
 * Declares delegates that read or write a boolean for speed or position.
 */
using Dorreren.FE.Common.EasyApps;

namespace Dorreren.FE.Common.BL.EasyApp;

public delegate bool GetMotionCallback(MotionCallbackType valueType);

public delegate void SetMotionCallback(MotionCallbackType valueType, bool lockValue);
