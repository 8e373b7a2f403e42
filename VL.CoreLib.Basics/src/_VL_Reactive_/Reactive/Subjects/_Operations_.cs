using global::System.Reactive.Subjects;
using VL.Core;

namespace _VL_Reactive_.Reactive.Subjects.Subject.Advanced
{
    [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
    public static class _Operations_
    {
        /// <summary>A new subject: what is pushed into it goes out to its subscribers.</summary>
        [VL.Core.CompilerServices.CreateNew]
        public static void Create<T>(NodeContext Node_Context, out Subject<T> Output_Out)
        {
            Output_Out = new Subject<T>();
        }

        public static void OnNext<T>(Subject<T> Input_In, T Value_In, out Subject<T> Output_Out)
        {
            Input_In.OnNext(Value_In);
            Output_Out = Input_In;
        }
    }
}
