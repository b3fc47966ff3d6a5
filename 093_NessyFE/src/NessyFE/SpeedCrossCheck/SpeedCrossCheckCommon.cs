namespace SpeedCrossCheckCommon
{
    // The pin numbers the pages highlight, lost from the first commit and written from their callers: the
    // block's inputs in SccFE's order (MotionIn1, MotionIn2, InhibitIn, ResetIn, EnableLimit2, EnableLimit3;
    // the pages call the inhibit input "input 3" and the reset input "input 4") and its two outputs (the
    // motion output that the speed output mode selects, and the status that a delayed motion 2 can change).
    internal enum CrossCheckInputVariablen
    {
        Input1 = 0,
        Input2 = 1,
        Input3 = 2,
        Input4 = 3,
    }

    internal enum OutputVariablen
    {
        DistInRef = 0,
        Motion2 = 1,
    }
}
