/*
 * Starts a Windows Forms app host that builds MergeUtilsApplication through Create and then drives
 * it through Update. An assembly initializer registers the referenced libraries' services into the
 * factory. Single-instance detection rests on a named app mutex: AppMutex_C holds it as node
 * state, and AbortIfOtherInstanceIsRunning checks it, forwards a message to the copy that is
 * already running, and exits. ToObservableRegion pushes values from a delegate into a Subject that
 * it hands out. The remaining operations are thin pass-through wrappers over Windows Forms and
 * LINQ to XML members. They return their input next to the result so that calls can be chained.
 */
using _MergeUtils_.MergeUtils;
using System;
using VL.App;
using VL.App.WindowsForms;

// The main entrypoint of this application.
// It uses one of the pre-defined app hosts to simplify host setup.
// If you need more flexibility you can create a custom app host, e.g. like
// https://github.com/vvvv/VL.App.Headless/blob/master/src/HeadlessAppHost.cs (there it's combined with a custom main type).
internal sealed class Program
{
    /// <summary>
    /// Windows Forms needs its UI thread in a single-threaded apartment, so this attribute must
    /// stay on Main.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        // The host gets a factory that builds the application from the context the host supplies,
        // and a delegate that calls Update on it; the using declaration disposes the host when
        // Main leaves.
        using var h = new WindowsFormsAppHost<MergeUtilsApplication>((c) => MergeUtilsApplication.Create(c), (s) => s.Update());
        h.Run();
    }
}

namespace _MergeUtils_
{
    public sealed class MergeUtilsInitializer : VL.Core.CompilerServices.AssemblyInitializer<MergeUtilsInitializer>
    {
        protected sealed override void RegisterServices(VL.Core.IVLFactory factory)
        {
            // The core library is registered first, then the XML and Skia libraries this program
            // uses, all into the same factory.
            VL.Lib.VL_Core_Initializer.Default.Init(factory);
            _VL_Xml_.Q2iWAXgl3GDPCvxD5IfFJHInitializer.Default.Init(factory);
            _VL_Skia_.TTuiw20kKkCQVOiomg84XZInitializer.Default.Init(factory);
        }
    }
}

namespace _MergeUtils_.MergeUtils
{
    /// <summary>
    /// Static settings name the mutex and switch local execution on; each instance holds the mutex
    /// handle from its lookup until Dispose_.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 144200u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC", PersistentId = "AhIQRsDkeMULbCJMeqraO3")]
    public class AppMutex_C : VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// The static constructor sets this name, but AbortIfOtherInstanceIsRunning repeats the
        /// same literal on its own, so both must be changed together or they check different
        /// mutexes.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 144237u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC", PersistentId = "PgkF1uybAISPwQ98VlUoz6")]
        public static string AppMutexName;

        [VL.Core.ElementAttribute(TracingId = 144279u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC", PersistentId = "JjHeDV76HhzLFveLSsatTF")]
        public static string AppMutexNote;

        /// <summary>
        /// When false, Create reports Our_Turn as false whatever the mutex lookup returns.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 144344u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC", PersistentId = "P2XmUiPaEiWLC854xJwyWJ")]
        public static bool StartLocalExecution;

        [VL.Core.ElementAttribute(TracingId = 144249u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC", PersistentId = "RUkDoQ2mnISPbA3tmDcDjp")]
        public global::System.Threading.Mutex Mutex;

        /// <summary>
        /// Only stores the handle; Create and CreateDefault fill in the real state.
        /// </summary>
        public AppMutex_C(VL.Core.NodeContext context, uint identity, global::System.Threading.Mutex Mutex = null) : base(context, identity)
        {
            this.Mutex = Mutex;
        }

        public static AppMutex_C Create(VL.Core.NodeContext Node_Context, out bool Our_Turn_Out)
        {
                // A mutable context makes __WITH__ update this instance in place instead of
                // returning a copy.
                Node_Context = Node_Context.WithIsImmutable(false);
                var ret = new AppMutex_C(Node_Context, VL.Core.VLObject.NewIdentity());
                return ret.__Create__(Node_Context, out Our_Turn_Out);
        }

        public AppMutex_C __Create__(VL.Core.NodeContext Node_Context, out bool Our_Turn_Out)
        {
            // enables proper node status display without explicit tracing
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            // Cleared first, so the field stays null if the lookup below throws.
            Mutex = null;
            // It is our turn (start with Local Execution) only when StartLocalExecution is set and
            // the mutex lookup below created the mutex, i.e. no other copy is running.
            bool our_turn = StartLocalExecution;
            string name = AppMutexName;
            bool takeOwnership = true;

            // takeOwnership asks for the mutex to be owned on creation; createdNew tells whether
            // this call created it.
            Mutex = VL.Core.SingleAppInstanceUtils.GetOrAddAppMutex(name, out bool createdNew, takeOwnership);

            // Example: StartLocalExecution is true and no other copy runs, so createdNew is true
            // and Our_Turn is true; for a second copy createdNew is false and Our_Turn is false.
            Our_Turn_Out = our_turn && createdNew;
            return this;
        }

        /// <summary>
        /// On an instance from CreateDefault, Mutex is null and nothing is released.
        /// </summary>
        public AppMutex_C Dispose_()
        {
            ((global::System.IDisposable)Mutex)?.Dispose();
            return this;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
         // Takes the "Mutex" entry from values, or the current field when the key is absent, and
         // hands it to __WITH__.
         return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::System.Threading.Mutex>(values, "Mutex", ref Mutex));
        }

        internal AppMutex_C __WITH__(global::System.Threading.Mutex Mutex)
        {
            // In an immutable context an unchanged reference returns this instance, and a changed
            // one yields a new instance with the same identity; a mutable context is overwritten
            // in place.
            if (this.__GetContext__().IsImmutable)
            {
               if (object.ReferenceEquals(Mutex, this.Mutex))
                   return this;
               return new AppMutex_C(this.__GetContext__(), this.__GetIdentity__(), Mutex);
            }
            this.Mutex = Mutex;
            return this;
        }
        /// <summary>
        /// Runs once, before the first use of the type, so Create always sees these defaults.
        /// </summary>
        static AppMutex_C()
        {
        AppMutexName = "MergeVLDocs";
        AppMutexNote = "this is just in order to find out if another instance of the tool is running (as patch or exe)\r\n\r\nif not we start up with Local Execution";
        StartLocalExecution = true;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static AppMutex_C CreateDefault()
        {
                var ret = new AppMutex_C(VL.Core.NodeContext.Current.WithIsImmutable(false), VL.Core.VLObject.NewIdentity());
                return ret.__CreateDefault__();
        }

        /// <summary>
        /// Touches no mutex, so a default instance never joins the single-instance check.
        /// </summary>
        public AppMutex_C __CreateDefault__()
        {

                Mutex = null;
            return this;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static AppMutex_C Create(VL.Core.NodeContext Node_Context)
        {
                Node_Context = Node_Context.WithIsImmutable(false);
                var ret = new AppMutex_C(Node_Context, VL.Core.VLObject.NewIdentity());
                return ret.__Create__(Node_Context);
        }

        /// <summary>
        /// Runs the full mutex lookup and drops the Our_Turn result, so the mutex is still created
        /// or opened.
        /// </summary>
        public AppMutex_C __Create__(VL.Core.NodeContext Node_Context)
        {
            // enables proper node status display without explicit tracing
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            bool ourTurn;
            __Create__(Node_Context, out ourTurn);

                return this;
        }

        void global::System.IDisposable.Dispose()
        {
           // Makes this instance's context current before releasing, so code that runs during
           // disposal sees it.
           this.__GetContext__().MakeCurrent();
           Dispose_();
        }
    }
}
namespace _MergeUtils_.MergeUtils
{
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 144902u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC", PersistentId = "C3kkFRyPyoPPWT2TVjmHhG")]
    public partial class ToObservableRegion<T> : VL.Core.VLObject, global::System.IDisposable
    {
        /// <summary>
        /// Empty marker type, used only to tag the sub-context that creates the subject.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// Created once in __Create__ and handed out by every Update, so subscribers keep one
        /// stream.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId = 144942u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC", PersistentId = "EGAq0gRVnZ2PE9KLqeI4se")]
        public global::System.Reactive.Subjects.Subject<T> Output;

        public ToObservableRegion(VL.Core.NodeContext context, uint identity, global::System.Reactive.Subjects.Subject<T> Output = null) : base(context, identity)
        {
            this.Output = Output;
        }

        [VL.Core.CompilerServices.CreateNew]
        public static ToObservableRegion<T> Create(VL.Core.NodeContext Node_Context)
        {
        // Unlike AppMutex_C, the context is not forced mutable, so __WITH__ may return a new
        // instance; callers must keep the returned object.
        var ret = new ToObservableRegion<T>(Node_Context, VL.Core.VLObject.NewIdentity());
        return ret.__Create__(Node_Context);
        }

        public ToObservableRegion<T> __Create__(VL.Core.NodeContext Node_Context)
        {
            // enables proper node status display without explicit tracing
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            global::System.Reactive.Subjects.Subject<T> subject;
            _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.Create<T>(Node_Context.CreateSubContext("ErWs1NOFlJvO9KMYlhsFwC", "Fn8pfRHSkJ3PA338UkeUwr", 144912u, typeof(ToObservableRegion<T>.__WITNESS__)), out subject);

            // Stores the new subject through __WITH__, which copies the instance when the context
            // is immutable.
            return __WITH__(subject);

        }

        /// <summary>
        /// Update_In is invoked only while Push_In is true, once per call; example: with Push_In
        /// true and Update_In returning 5, subscribers receive 5, and with Push_In false nothing is
        /// evaluated or sent.
        /// </summary>
        public ToObservableRegion<T> Update(bool Push_In, global::System.Func<T> Update_In, out global::System.IObservable<T> Output_Out)
        {
            global::System.Reactive.Subjects.Subject<T> __output__ = Output;

            if (Push_In)
            {
                T value;
                _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_1.Advanced._Operations_.Invoke<T>(Update_In, out value);

                global::System.Reactive.Subjects.Subject<T> subject;
                _VL_Reactive_.Reactive.Subjects.Subject.Advanced._Operations_.OnNext<T>(__output__, value, out subject);
            }

            // The same subject goes out on every call, whether or not a value was pushed.
            Output_Out = __output__;

            return this;

        }

        public ToObservableRegion<T> Dispose_()
        {
            ((global::System.IDisposable)Output)?.Dispose();
            return this;
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
         return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<global::System.Reactive.Subjects.Subject<T>>(values, "Output", ref Output));
        }

        internal ToObservableRegion<T> __WITH__(global::System.Reactive.Subjects.Subject<T> Output)
        {
            if (this.__GetContext__().IsImmutable)
            {
               if (object.ReferenceEquals(Output, this.Output))
                   return this;
               return new ToObservableRegion<T>(this.__GetContext__(), this.__GetIdentity__(), Output);
            }
            this.Output = Output;
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static ToObservableRegion<T> CreateDefault()
        {
                var ret = new ToObservableRegion<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
                return ret.__CreateDefault__();
        }

        public ToObservableRegion<T> __CreateDefault__()
        {

            // A default instance holds no subject until __Create__ runs.
            return this.__WITH__(null);
        }

        void global::System.IDisposable.Dispose()
        {
           this.__GetContext__().MakeCurrent();
           Dispose_();
        }
    }
}

namespace _MergeUtils_.MergeUtils
{
    /// <summary>
    /// The root object the host builds and updates; it holds no fields, and its lifecycle methods
    /// only return this.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId = 145374u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC", PersistentId = "QWWbQYpeiO8OFF2ZB3tdaJ")]
    public class MergeUtilsApplication : VL.Core.VLObject, global::System.IDisposable
    {
        public MergeUtilsApplication(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        [VL.Core.CompilerServices.CreateNew]
        public static MergeUtilsApplication Create(VL.Core.NodeContext Node_Context)
        {
        var ret = new MergeUtilsApplication(Node_Context, VL.Core.VLObject.NewIdentity());
        return ret.__Create__(Node_Context);
        }

        public MergeUtilsApplication __Create__(VL.Core.NodeContext Node_Context)
        {
            // enables proper node status display without explicit tracing
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

                return this;
        }

        /// <summary>
        /// Called through the update delegate given to the host in Main.
        /// </summary>
        public MergeUtilsApplication Update()
        {
            return this;
        }

        public void Dispose()
        {
        }

        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
         return __WITH__();
        }

        /// <summary>
        /// With no fields to replace, both branches return the same instance.
        /// </summary>
        internal MergeUtilsApplication __WITH__()
        {
            if (this.__GetContext__().IsImmutable)
            {
               return this;
            }
            
            return this;
        }

        [VL.Core.CompilerServices.CreateDefault]
        public static MergeUtilsApplication CreateDefault()
        {
                var ret = new MergeUtilsApplication(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity());
                return ret.__CreateDefault__();
        }

        public MergeUtilsApplication __CreateDefault__()
        {

            return this;
        }

        void global::System.IDisposable.Dispose()
        {
           this.__GetContext__().MakeCurrent();
           Dispose();
        }
    }
}
namespace _MergeUtils_.MergeUtils
{

    [VL.Core.ElementAttribute(TracingId = 142893u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC")]
    public static partial class _Operations_
    {
        public static void Exit()
        {
        	// Asks Windows Forms to end its message loops, which lets the host's Run return.
        	global::System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Reads the property without changing it and passes the form on for chaining.
        /// </summary>
        public static void TopMost(global::System.Windows.Forms.Form Input_In, out global::System.Windows.Forms.Form Output_Out, out bool Top_Most_Out)
        {
            bool topMost = Input_In.TopMost;


            Output_Out = Input_In;
            Top_Most_Out = topMost;

        }

        public static void SetTopMost(global::System.Windows.Forms.Form Input_In, bool Value_In, out global::System.Windows.Forms.Form Output_Out)
        {
            // Set before the form is passed on, so later nodes see the new state.
            Input_In.TopMost = Value_In;
            Output_Out = Input_In;
        }

        public static void TextData(out string Text_Out)
        {
            // DataFormats.Text is the clipboard format name for plain text.
            var __Text_Out = global::System.Windows.Forms.DataFormats.Text;

            Text_Out = __Text_Out;
        }

        /// <summary>
        /// The first copy creates the mutex and gets true. A later copy sends Msg_In to the running
        /// copy, requests exit and gets false. Application.Exit does not stop this method, so
        /// callers must check the result.
        /// </summary>
        public static void AbortIfOtherInstanceIsRunning(string Msg_In, out bool Its_our_turn_Out)
        {
            // Must match AppMutexName in AppMutex_C.
            var mutexName = "MergeVLDocs";

            var takeOwnership = true;

            // The out value is the created-new flag, so true means no other copy had the mutex.
            VL.Core.SingleAppInstanceUtils.GetOrAddAppMutex(mutexName, out bool our_turn, takeOwnership);

            bool not_our_turn = !our_turn;

            if (not_our_turn)
{
            // The message goes out before exit is requested, so the running copy receives it while
            // this one is still alive.
            VL.Core.SingleAppInstanceUtils.SendDataMessage(VL.Core.SingleAppInstanceUtils.GetAlreadyRunningInstance(), Msg_In);
}

            if (not_our_turn)
                global::System.Windows.Forms.Application.Exit();

            Its_our_turn_Out = our_turn;
        }
    }
}
namespace _MergeUtils_.MergeUtils
{
    public static partial class _Operations_
    {

        public static void FormClosing(global::System.Windows.Forms.Form Input_In, out global::System.IObservable<global::System.Reactive.EventPattern<global::System.Windows.Forms.FormClosingEventArgs>> Result_Out)
        {
            string FormClosing = "FormClosing";
            
            // The event is looked up by name, so this string must match the FormClosing event of
            // Form exactly.
            global::System.IObservable<global::System.Reactive.EventPattern<global::System.Windows.Forms.FormClosingEventArgs>> Result = VL.Core.EventBridge.FromEventPattern<global::System.Windows.Forms.FormClosingEventArgs>((object)Input_In, FormClosing);

            Result_Out = Result;
        }
    }
}

namespace _MergeUtils_.MergeUtils.System.XML
{
    [VL.Core.ElementAttribute(TracingId = 142893u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC")]
    public static partial class _Operations_
    {
        public static void Document(global::System.Xml.Linq.XObject Input_In, out global::System.Xml.Linq.XObject Output_Out, out global::System.Xml.Linq.XDocument Document_Out)
        {
            // Null when the object is not part of an XDocument.
            global::System.Xml.Linq.XDocument result = Input_In.Document;


            Output_Out = Input_In;
            Document_Out = result;

        }
    }
}
namespace _MergeUtils_.MergeUtils.System.XML.XNode
{
    [VL.Core.ElementAttribute(TracingId = 142893u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC")]
    public static partial class _Operations_
    {
        public static void PreviousNode(global::System.Xml.Linq.XNode Input_In, out global::System.Xml.Linq.XNode Output_Out, out global::System.Xml.Linq.XNode Previous_Node_Out)
        {
            // Null for a first child or a node without a parent.
            global::System.Xml.Linq.XNode previousNode = Input_In.PreviousNode;


            Output_Out = Input_In;
            Previous_Node_Out = previousNode;

        }

        public static void AddBeforeSelf(global::System.Xml.Linq.XNode Input_In, object Content_In, out global::System.Xml.Linq.XNode Output_Out)
        {
            // LINQ to XML throws InvalidOperationException when the node has no parent.
            Input_In.AddBeforeSelf( Content_In);
                        Output_Out = Input_In;

        }

        public static void Remove(global::System.Xml.Linq.XNode Input_In, out global::System.Xml.Linq.XNode Output_Out)
        {
            // Detaches the node from its parent; the detached node is still returned, and a node
            // without a parent throws.
            Input_In.Remove();
                        Output_Out = Input_In;

        }

        public static void ReplaceWith(global::System.Xml.Linq.XNode Input_In, object Content_In, out global::System.Xml.Linq.XNode Output_Out)
        {
            // Afterwards Input_In is detached, so Output_Out no longer sits in the tree that now
            // holds Content_In.
            Input_In.ReplaceWith( Content_In);
                        Output_Out = Input_In;

        }
    }
}
namespace _MergeUtils_.MergeUtils.System.XML.XElement
{
    [VL.Core.ElementAttribute(TracingId = 142893u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC")]
    public static partial class _Operations_
    {
        public static void Parse(string Text_In, out global::System.Xml.Linq.XElement Result_Out)
        {
            // Throws XmlException for malformed text; the text must have one root element.
            global::System.Xml.Linq.XElement result = global::System.Xml.Linq.XElement.Parse(Text_In);


            Result_Out = result;

        }

        public static void Name(global::System.Xml.Linq.XElement Input_In, out global::System.Xml.Linq.XElement Output_Out, out global::System.Xml.Linq.XName Name_Out)
        {
            global::System.Xml.Linq.XName name = Input_In.Name;


            Output_Out = Input_In;
            Name_Out = name;

        }

        [VL.Core.CompilerServices.CreateNew]
        public static void Create(VL.Core.NodeContext Node_Context, global::System.Xml.Linq.XElement Other_In, out global::System.Xml.Linq.XElement Output_Out)
        {
            // The copy constructor deep-copies the whole subtree, so later edits to the result
            // leave Other_In unchanged.
            global::System.Xml.Linq.XElement Element_Out = new global::System.Xml.Linq.XElement(Other_In);

            Output_Out = Element_Out;

        }
    }
}
namespace _MergeUtils_.MergeUtils.System.XML.XAttribute
{
    [VL.Core.ElementAttribute(TracingId = 142893u, DocumentId = "ErWs1NOFlJvO9KMYlhsFwC")]
    public static partial class _Operations_
    {
        public static void Name(global::System.Xml.Linq.XAttribute Input_In, out global::System.Xml.Linq.XAttribute Output_Out, out global::System.Xml.Linq.XName Name_Out)
        {
            global::System.Xml.Linq.XName name = Input_In.Name;


            Output_Out = Input_In;
            Name_Out = name;

        }

        [VL.Core.CompilerServices.CreateNew]
        public static void Create(VL.Core.NodeContext Node_Context, global::System.Xml.Linq.XAttribute Other_In, out global::System.Xml.Linq.XAttribute Output_Out)
        {
            // Copies name and value; the copy has no parent until it is added somewhere.
            global::System.Xml.Linq.XAttribute Attribute_Out = new global::System.Xml.Linq.XAttribute(Other_In);

            Output_Out = Attribute_Out;

        }
    }
}
