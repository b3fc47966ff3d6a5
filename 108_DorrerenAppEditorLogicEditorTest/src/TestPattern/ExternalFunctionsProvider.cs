/*
 * Turns one command cell of a pattern into an ExternalFunction. The kind is chosen by the number
 * of comma-separated tokens and an exact, case-sensitive match on the first token, and any other
 * text gives null.
 */
using System;

namespace Dorreren.AppEditor.LogicEditor.TestPattern.TestPattern
{
    public sealed class ExternalFunctionsProvider
    {
        public static ExternalFunction GetExternalFunctionObjectFromString(string command, ulong performAtCycle)
        {
            // No trimming is done, so "check_errorspace, p" keeps the leading space in its path.
            // An extra comma changes the token count, and the command is then not recognised.
            var splittedString = command.Split(Convert.ToChar(","));

            // check for errorspace()
            if (splittedString.Length == 2 && splittedString[0].Equals("check_errorspace"))
            {
                return new CheckErrorSpace(splittedString[1], performAtCycle, command);
            }

            // check for delay()
            if (splittedString.Length == 2 && splittedString[0].Equals("delay"))
            {
                var timeSpan = 0;
                // A delay whose argument is not an integer still yields a Delay object, with zero
                // cycles, rather than null.
                if (!Int32.TryParse(splittedString[1], out timeSpan))
                {
                    return new ExternalFunctionDelay(0, performAtCycle, command);
                }
                return new ExternalFunctionDelay(timeSpan, performAtCycle, command);
            }

            if (splittedString.Length == 3 && splittedString[0].Equals("check_diagspace"))
            {
                var timeSpan = 0;
                // The same fallback applies here: a non-numeric third token gives reference number
                // 0.
                if (!Int32.TryParse(splittedString[2], out timeSpan))
                {
                    return new CheckDiagSpace(splittedString[1], 0, performAtCycle, command);
                }
                return new CheckDiagSpace(splittedString[1], timeSpan, performAtCycle, command);
            }
            return null;
        }
    }
}
