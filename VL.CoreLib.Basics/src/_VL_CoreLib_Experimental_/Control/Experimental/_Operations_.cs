using System;
using VL.Core;

namespace _VL_CoreLib_Experimental_.Control.Experimental
{
    [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW")]
    public static class _Operations_
    {
        /// <summary>Runs the function; when it throws, the result is the default and the error message tells why.</summary>
        public static void Try_Stateless<T>(Func<T> Try_In, T Default_In, out T Result_Out, out bool Success_Out, out string Error_Message_Out)
        {
            try
            {
                Result_Out = Try_In();
                Success_Out = true;
                Error_Message_Out = "";
            }
            catch (Exception e)
            {
                Result_Out = Default_In;
                Success_Out = false;
                Error_Message_Out = e.Message;
            }
        }

        /// <summary>Runs the function; when it throws, the result comes from the catch function.</summary>
        public static void TryCatch_Stateless<T>(Func<T> Try_In, Func<Exception, T> Catch_In, out T Result_Out)
        {
            try
            {
                Result_Out = Try_In();
            }
            catch (Exception e)
            {
                Result_Out = Catch_In(e);
            }
        }

        /// <summary>As TryCatch, and then hands the result, either way, to the finally function.</summary>
        public static void TryCatchFinally_Stateless<T, T2>(Func<T> Try_In, Func<Exception, T> Catch_In, Func<T, T2> Finally_In, out T2 Result_Out)
        {
            TryCatch_Stateless(Try_In, Catch_In, out var result);
            Result_Out = Finally_In(result);
        }
    }
}
