/*
 * Wraps a set of library calls as VL nodes: a job holder that can add process ids, a persistent
 * state that can write its value back into the current solution, and static operations that
 * forward to process-graph, socket, web, tree and single-instance helpers. Both stateful classes
 * follow the same order of calls: Create or CreateDefault builds the instance, Update runs once
 * per call of the node, and IDisposable.Dispose releases what the instance owns. Every change of
 * their fields goes through __WITH__. In an immutable context __WITH__ returns a new instance when
 * a value differs, and otherwise it writes the fields in place. The static _Operations_ classes
 * hold no state of their own. Most of them hand their input back as an output so that calls can be
 * chained.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Immutable;
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_1;
using _CoreLibBasics_.Primitive.Object;
using JobManagement;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Import;
using VL.Lang;
using VL.Lang.PublicAPI;
using VL.Lib.Animation;
using VL.Lib.Animation.UnitConversion;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Control;
using VL.Lib.Experimental;
using VL.Lib.Experimental.ProcessGraph;
using VL.Lib.IO;
using VL.Lib.IO.Socket;
using VL.Lib.IO.WebRequest;
using VL.Lib.Mathematics;
using VL.Lib.Numerics;
using VL.Lib.Primitive;
using VL.Lib.Reactive;
using VL.Lib.Science.PhysicalConstants;
using VL.Lib.Tools;
using VL.Model;

#pragma warning disable 105, 162, 219, 414, 649, 1591, 1573
namespace _VL_CoreLib_Experimental_.Process.Experimental
{
    /// <summary>
    /// Holds one JobManagement.Job for the lifetime of the node. Create gives it a fresh Job and
    /// CreateDefault leaves it null. Update adds a process id to the job whenever asked and reports
    /// any error as text. Disposing the object disposes the Job.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId=125568, DocumentId="E532zsaM79WPN8Rl3xJlaB", PersistentId="DSDj774E7dSO2B7eGHJZra")]
    public class JobObject_DSDj774E7dSO2B7eGHJZra : VL.Core.VLObject, global::System.IDisposable
    {
        
        //constructor
        public JobObject_DSDj774E7dSO2B7eGHJZra(VL.Core.NodeContext __context__, uint __identity__, JobManagement.Job Job = default(JobManagement.Job))
            : base(__context__, __identity__)
        {
            // The value is stored as given; Create and CreateDefault both pass null here, and only
            // __Create__ later supplies a real Job.
            this.Job = Job;
        }
        
        #pragma warning disable 169, 67
        /// <summary>
        /// Static text slot shared by all instances of this type; its value is assigned once, in
        /// the static constructor.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=125750, DocumentId="E532zsaM79WPN8Rl3xJlaB", PersistentId="O7zUixzO0igM0rDdG0v2OQ")]
        public static string __slot_O7zUixzO0igM0rDdG0v2OQ;
        
        [VL.Core.ElementAttribute(TracingId=125787, DocumentId="E532zsaM79WPN8Rl3xJlaB", PersistentId="VgD2qOoMTpwP01MEGGPxvx")]
        public static string __slot_VgD2qOoMTpwP01MEGGPxvx;
        #pragma warning restore 169, 67
        
        #pragma warning disable 169, 67
        /// <summary>
        /// The wrapped job, owned by this instance because Dispose_ disposes it. It stays null for
        /// instances made through CreateDefault.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=125597, DocumentId="E532zsaM79WPN8Rl3xJlaB", PersistentId="SR5NRHJHHxONBiJphGeKkx")]
        public JobManagement.Job Job;
        #pragma warning restore 169, 67
        
        /// <summary>
        /// Rebuilds from a name-to-value dictionary: GetValueOrExisting takes the entry under "Job"
        /// when present, otherwise the current field. The result then goes through __WITH__ so the
        /// immutability rule still applies.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<JobManagement.Job>(values, "Job", ref this.Job));
        }
        
        /// <summary>
        /// In an immutable context, returns this when the job is unchanged and a copy otherwise. In
        /// a mutable context, overwrites the field and returns this. For example, passing the same
        /// Job gives back this in both modes, while passing a different one gives a new object only
        /// when the context is immutable.
        /// </summary>
        internal JobObject_DSDj774E7dSO2B7eGHJZra __WITH__(JobManagement.Job Job)
        {
            
            if (__GetContext__().IsImmutable)
            {
                // Compares by reference, so two distinct Job objects count as a change even if
                // they hold equal data.
                if (object.ReferenceEquals(Job, this.Job))
                {
                    return this;
                } else
                {
                    
                    #pragma warning disable 162
                    // The copy reuses this instance's context and identity instead of drawing a
                    // new one from NewIdentity.
                    return new JobObject_DSDj774E7dSO2B7eGHJZra(__GetContext__(), __GetIdentity__(), Job);
                    #pragma warning restore 162
                }
            } else
            {
                this.Job = Job;
                return this;
            }
        }
        
        #pragma warning disable 1591 
        /// <summary>
        /// Entry point for a new node: constructs with a fresh identity and a null job, then
        /// __Create__ fills in the real Job.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static JobObject_DSDj774E7dSO2B7eGHJZra Create(VL.Core.NodeContext Node_Context)
        {
            var result = new JobObject_DSDj774E7dSO2B7eGHJZra(Node_Context, VL.Core.VLObject.NewIdentity(), null);
            return result.__Create__(Node_Context);
        }
        #pragma warning restore 1591 
        
        public JobObject_DSDj774E7dSO2B7eGHJZra __Create__(VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is too deep to continue,
            // rather than overflowing during nested creation.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            
            #pragma warning disable 162, 219
            // Each call of __Create__ constructs a new Job.
            JobManagement.Job job = new JobManagement.Job();
            #pragma warning restore 162, 219
            // The new Job differs by reference from the null set in Create, so in an immutable
            // context this returns a new instance; in a mutable one it sets the field.
            return __WITH__(job);
        }
        
        /// <summary>
        /// Runs each time the node updates. When Add_Process_In is true it asks the job to add
        /// Process_Id_In and reports any error text; when it is false it reports an empty string.
        /// The instance itself is returned unchanged.
        /// </summary>
        public JobObject_DSDj774E7dSO2B7eGHJZra Update(int Process_Id_In, bool Add_Process_In, out string Error_Message_Out)
        {
            // Copies the field into a local so that the lambda below uses the job held at the time
            // of this call.
            var job = this.Job;
            string errorMessage;
            
            if (Add_Process_In)
            {
                bool defaultValue = false;
                bool result;
                bool success;
                string error;
                
                // The call goes through Try_Stateless with false as the fallback result. Of its
                // three outputs, only the error text is passed on to Error_Message_Out.
                _VL_CoreLib_Experimental_.Control.Experimental._Operations_.Try_Stateless<bool>(() => 
                {
                    //instrumentation
                    using (VL.Core.NodeContext.CurrentSubscription subscription = __GetContext__().MakeCurrent())
                    {
                        // The node context is made current for the duration of AddProcess, and the
                        // subscription is disposed when the using block ends.
                        return job.AddProcess(Process_Id_In);
                    }
                }, defaultValue, out result, out success, out error);
                errorMessage = error;
            }
            else
            {
                // With no add requested the message is reset to empty, so an earlier error is not
                // reported again on later calls.
                errorMessage = "";
            }
            
            Error_Message_Out = errorMessage;
            // Returns the same instance, because Update never replaces the Job.
            return this;
        }
        
        #pragma warning disable 1591 
        /// <summary>
        /// The null-conditional skips the call when Job is null, as it is after CreateDefault. The
        /// instance is returned so the call can sit in a chain.
        /// </summary>
        public JobObject_DSDj774E7dSO2B7eGHJZra Dispose_()
        {
            Job?.Dispose();
            return this;
        }
        #pragma warning restore 1591 
        
        /// <summary>
        /// Default instance: it uses NodeContext.Current instead of a passed context and keeps Job
        /// null, so no Job is constructed.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static JobObject_DSDj774E7dSO2B7eGHJZra CreateDefault()
        {
            var result = new JobObject_DSDj774E7dSO2B7eGHJZra(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), null);
            return result.__CreateDefault__();
        }
        
        public JobObject_DSDj774E7dSO2B7eGHJZra __CreateDefault__()
        {
            return __WITH__(null);
        }
        
        /// <summary>
        /// Makes this node's context current before Dispose_ runs, so the disposal happens under
        /// the right context.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose_();
        }
        
        /// <summary>
        /// Runs once per type before first use and fills both static text slots.
        /// </summary>
        static JobObject_DSDj774E7dSO2B7eGHJZra()
        {
            __slot_O7zUixzO0igM0rDdG0v2OQ = "https://docs.microsoft.com/en-us/windows/desktop/ProcThread/job-objects\r\n\r\n";
            __slot_VgD2qOoMTpwP01MEGGPxvx = "add other processes IDs to this process, so when it is closed, the others are shutdown as well.";
        }
    }
}
namespace _VL_CoreLib_Experimental_.ProcessGraph.MyNode1.Experimental
{
    /// <summary>
    /// Node operations for MyNode1. Create constructs a fresh node, and Update passes two sources
    /// through the node's own Update and returns the node along with the two results.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        #region Create Process Node
        #pragma warning disable 1591 
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create(VL.Core.NodeContext Node_Context, out VL.Lib.Experimental.ProcessGraph.MyNode1 Output_Out)
        {
            // A new MyNode1 is built on every Create call.
            var output = new VL.Lib.Experimental.ProcessGraph.MyNode1();
            Output_Out = output;
        }
        #pragma warning restore 1591 
        #endregion
        
        #region Update Process Node
        #pragma warning disable 1591 
        public static void Update(VL.Lib.Experimental.ProcessGraph.MyNode1 Input__this__In, VL.Lib.Experimental.ProcessGraph.ASource Input_In, VL.Lib.Experimental.ProcessGraph.ASource Input_2_In, out VL.Lib.Experimental.ProcessGraph.MyNode1 Output__this__Out, out VL.Lib.Experimental.ProcessGraph.ASource Out_Out, out VL.Lib.Experimental.ProcessGraph.ASource Output_2_Out)
        {
            VL.Lib.Experimental.ProcessGraph.ASource output;
            VL.Lib.Experimental.ProcessGraph.ASource output2;
            
            // Both outputs come entirely from MyNode1.Update; this method adds no logic of its
            // own.
            Input__this__In.Update(Input_In, Input_2_In, out output, out output2);
            // Hands back the same reference it received, so whatever Update changed inside the
            // node is visible on the output.
            Output__this__Out = Input__this__In;
            Out_Out = output;
            Output_2_Out = output2;
        }
        #pragma warning restore 1591 
        #endregion
    }
}
namespace _VL_CoreLib_Experimental_.System.Resources.Provider.Experimental
{
    /// <summary>
    /// Wraps resource providers for sockets and web responses. Each operation calls into
    /// SocketUtils or Webrequest and returns the provider those helpers give back, together with
    /// the values they extract.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        #pragma warning disable 1591 
        public static void LocalEndPoint(VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Input_In, out VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Output_Out, out global::System.Net.IPEndPoint Endpoint_Out)
        {
            VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> provider;
            global::System.Net.IPEndPoint endpoint;
            
            // Output_Out is whatever SocketUtils.LocalEndPoint returns, which need not be the same
            // object as Input_In; the endpoint arrives through its out parameter.
            provider = VL.Lib.IO.Socket.SocketUtils.LocalEndPoint(Input_In, out endpoint);
            Output_Out = provider;
            Endpoint_Out = endpoint;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void RemoteEndPoint(VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Input_In, out VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> Output_Out, out global::System.Net.IPEndPoint Endpoint_Out)
        {
            VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.Sockets.Socket> provider;
            global::System.Net.IPEndPoint endpoint;
            
            // Same pattern as LocalEndPoint, using the remote endpoint of the socket.
            provider = VL.Lib.IO.Socket.SocketUtils.RemoteEndPoint(Input_In, out endpoint);
            Output_Out = provider;
            Endpoint_Out = endpoint;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void GetHeaders(VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.WebResponse> Input_In, out VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.WebResponse> Output_Out, out VL.Lib.Collections.Spread<string> Headers_Out)
        {
            VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.WebResponse> provider;
            VL.Lib.Collections.Spread<string> headers;
            
            // Headers come back as a Spread of strings, alongside the provider returned by the
            // helper.
            provider = VL.Lib.IO.WebRequest.Webrequest.GetHeaders(Input_In, out headers);
            Output_Out = provider;
            Headers_Out = headers;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        /// <summary>
        /// Turns a provider of a web response into a provider of its stream. Unlike the other
        /// operations here, the input provider is not passed on as an output.
        /// </summary>
        public static void GetResponseStream(VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.WebResponse> Input_In, out VL.Lib.Basics.Resources.IResourceProvider<global::System.IO.Stream> Output_Out)
        {
            VL.Lib.Basics.Resources.IResourceProvider<global::System.IO.Stream> stream;
            
            stream = VL.Lib.IO.WebRequest.Webrequest.GetResponseStream(Input_In);
            Output_Out = stream;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        /// <summary>
        /// Splits a response provider into its properties with one helper call, returning the
        /// provider plus seven values.
        /// </summary>
        public static void Split(VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.WebResponse> Input_In, out VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.WebResponse> Output_Out, out bool Is_From_Cache_Out, out bool Is_Mutually_Authenticated_Out, out long Content_Length_Out, out string Content_Type_Out, out string Response_Uri_Out, out global::System.Net.WebHeaderCollection Headers_Out, out bool Supports_Headers_Out)
        {
            VL.Lib.Basics.Resources.IResourceProvider<global::System.Net.WebResponse> provider;
            bool isFromCache;
            bool isMutuallyAuthenticated;
            long contentLength;
            string contentType;
            string responseUri;
            global::System.Net.WebHeaderCollection headers;
            bool supportsHeaders;
            
            // All seven values are filled by Webrequest.Split in a single call; this method only
            // copies them to its out parameters.
            provider = VL.Lib.IO.WebRequest.Webrequest.Split(Input_In, out isFromCache, out isMutuallyAuthenticated, out contentLength, out contentType, out responseUri, out headers, out supportsHeaders);
            Output_Out = provider;
            Is_From_Cache_Out = isFromCache;
            Is_Mutually_Authenticated_Out = isMutuallyAuthenticated;
            Content_Length_Out = contentLength;
            Content_Type_Out = contentType;
            Response_Uri_Out = responseUri;
            Headers_Out = headers;
            Supports_Headers_Out = supportsHeaders;
        }
        #pragma warning restore 1591 
    }
}
namespace _VL_CoreLib_Experimental_.Primitive.Experimental
{
    /// <summary>
    /// Keeps a value of type T across updates and can write it back to the current solution as the
    /// value of a pin named "State" on this node. On each Update the value either comes from
    /// Update_In or is kept. An OnOpen helper, driven by Recall_In, then decides whether State_In
    /// replaces it.
    /// </summary>
    [global::System.Serializable]
    [VL.Core.ElementAttribute(TracingId=124011, DocumentId="E532zsaM79WPN8Rl3xJlaB", PersistentId="SMiVmmAKtO6ON6v0GtlOUu")]
    public class PersistentState_SMiVmmAKtO6ON6v0GtlOUu<T> : VL.Core.VLObject, global::System.IDisposable
    {
        
        //constructor
        public PersistentState_SMiVmmAKtO6ON6v0GtlOUu(VL.Core.NodeContext __context__, uint __identity__, VL.Core.UniqueId __slot_NUqQoKE2YbJMTtAvqb9svj = default(VL.Core.UniqueId), T Value = default(T), _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_ApC4IQS0OzzOPTxqvxzaci = default(_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz))
            : base(__context__, __identity__)
        {
            this.__slot_NUqQoKE2YbJMTtAvqb9svj = __slot_NUqQoKE2YbJMTtAvqb9svj;
            this.Value = Value;
            this.OnOpen_ApC4IQS0OzzOPTxqvxzaci = OnOpen_ApC4IQS0OzzOPTxqvxzaci;
        }
        
        #pragma warning disable 169, 67
        /// <summary>
        /// Pin name used by Update when it stores the value; the static constructor sets it to
        /// "State".
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=124116, DocumentId="E532zsaM79WPN8Rl3xJlaB", PersistentId="L4eKSUHmOLfQEmXleW4ov5")]
        public static string __slot_L4eKSUHmOLfQEmXleW4ov5;
        #pragma warning restore 169, 67
        
        #pragma warning disable 169, 67
        /// <summary>
        /// Id of the node that owns this state. __Create__ takes it from the top of the node path
        /// stack, while CreateDefault leaves it at default(UniqueId). Update passes it to
        /// SetPinValue.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=124164, DocumentId="E532zsaM79WPN8Rl3xJlaB", PersistentId="NUqQoKE2YbJMTtAvqb9svj")]
        public VL.Core.UniqueId __slot_NUqQoKE2YbJMTtAvqb9svj;
        #pragma warning restore 169, 67
        
        #pragma warning disable 169, 67
        /// <summary>
        /// The most recent output. Each Update writes its output back here through __WITH__, so the
        /// next call starts from it when Run_In is false.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=124414, DocumentId="E532zsaM79WPN8Rl3xJlaB", PersistentId="H0YlskW5r55Of3ff8PIHAc")]
        public T Value;
        #pragma warning restore 169, 67
        
        #pragma warning disable 169, 67
        /// <summary>
        /// OnOpen helper owned by this instance: Update replaces it with the object its Update
        /// returns, and Dispose releases it.
        /// </summary>
        [VL.Core.ElementAttribute(TracingId=124203, DocumentId="E532zsaM79WPN8Rl3xJlaB", PersistentId="ApC4IQS0OzzOPTxqvxzaci", IsManaged=true, IsAutoGenerated=true)]
        public _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_ApC4IQS0OzzOPTxqvxzaci;
        #pragma warning restore 169, 67
        
        /// <summary>
        /// Reads each of the three keys from the dictionary and falls back to the current field
        /// when a key is missing, then goes through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.Core.CompilationHelper.GetValueOrExisting<VL.Core.UniqueId>(values, "__slot_NUqQoKE2YbJMTtAvqb9svj", ref this.__slot_NUqQoKE2YbJMTtAvqb9svj), VL.Core.CompilationHelper.GetValueOrExisting<T>(values, "Value", ref this.Value), VL.Core.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz>(values, "OnOpen_ApC4IQS0OzzOPTxqvxzaci", ref this.OnOpen_ApC4IQS0OzzOPTxqvxzaci));
        }
        
        /// <summary>
        /// Same immutability rule as the job holder, except that it compares three fields: the id
        /// and Value use EqualityComparer&lt;T&gt;.Default, and OnOpen uses reference equality.
        /// </summary>
        internal PersistentState_SMiVmmAKtO6ON6v0GtlOUu<T> __WITH__(VL.Core.UniqueId __slot_NUqQoKE2YbJMTtAvqb9svj, T Value, _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz OnOpen_ApC4IQS0OzzOPTxqvxzaci)
        {
            
            if (__GetContext__().IsImmutable)
            {
                // For example, with T = int and Value 5: an update that produces 5 again with the
                // same id and OnOpen returns this, while 6 returns a new instance when the context
                // is immutable.
                if (global::System.Collections.Generic.EqualityComparer<VL.Core.UniqueId>.Default.Equals(__slot_NUqQoKE2YbJMTtAvqb9svj, this.__slot_NUqQoKE2YbJMTtAvqb9svj) && global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Value, this.Value) && object.ReferenceEquals(OnOpen_ApC4IQS0OzzOPTxqvxzaci, this.OnOpen_ApC4IQS0OzzOPTxqvxzaci))
                {
                    return this;
                } else
                {
                    
                    #pragma warning disable 162
                    return new PersistentState_SMiVmmAKtO6ON6v0GtlOUu<T>(__GetContext__(), __GetIdentity__(), __slot_NUqQoKE2YbJMTtAvqb9svj, Value, OnOpen_ApC4IQS0OzzOPTxqvxzaci);
                    #pragma warning restore 162
                }
            } else
            {
                this.__slot_NUqQoKE2YbJMTtAvqb9svj = __slot_NUqQoKE2YbJMTtAvqb9svj;
                this.Value = Value;
                this.OnOpen_ApC4IQS0OzzOPTxqvxzaci = OnOpen_ApC4IQS0OzzOPTxqvxzaci;
                return this;
            }
        }
        
        #pragma warning disable 1591 
        /// <summary>
        /// TWitness is a struct that knows how to produce the starting value of T. The instance is
        /// first built with default(T) and a null OnOpen, and __Create__ then fills in the real
        /// values.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static PersistentState_SMiVmmAKtO6ON6v0GtlOUu<T> Create<TWitness>(VL.Core.NodeContext Node_Context_In)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var result = new PersistentState_SMiVmmAKtO6ON6v0GtlOUu<T>(Node_Context_In, VL.Core.VLObject.NewIdentity(), default(VL.Core.UniqueId), default(T), null);
            return result.__Create__<TWitness>(Node_Context_In);
        }
        #pragma warning restore 1591 
        
        public PersistentState_SMiVmmAKtO6ON6v0GtlOUu<T> __Create__<TWitness>(VL.Core.NodeContext Node_Context_In)
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // Guards against nesting that is too deep before the OnOpen helper is created.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Because TWitness is a struct, default(TWitness) is a usable instance, and its
            // CreateDefault supplies the starting value.
            TWitness witness = default(TWitness);
            
            //create UniqueId
            VL.Core.NodePath path = Node_Context_In.Path;
            // Peek reads the top id of the node path without removing it; that id later marks
            // which node's pin Store writes to.
            VL.Core.UniqueId id = path.Stack.Peek();
            
            //Create instance property(s)
            _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz onOpen = _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.Create(Node_Context_In.CreateSubContext("E532zsaM79WPN8Rl3xJlaB", "ApC4IQS0OzzOPTxqvxzaci", 124203, typeof (TWitness)));
            
            // The OnOpen helper above was created under a sub-context of this node, keyed to its
            // own element; the starting value now comes from the witness.
            T value;
            witness.CreateDefault(out value);
            // Id, starting value and helper are set together through __WITH__.
            return __WITH__(id, value, onOpen);
        }
        
        /// <summary>
        /// Per-call logic. First a value is picked: Update_In's result when Run_In is true,
        /// otherwise the stored Value. The OnOpen helper then decides whether State_In replaces it.
        /// When Store_In is true the result is written to the solution. Finally the result is
        /// returned and kept as Value.
        /// </summary>
        public PersistentState_SMiVmmAKtO6ON6v0GtlOUu<T> Update(bool Run_In, global::System.Func<T> Update_In, T State_In, bool Store_In, bool Recall_In, out T Output_Out)
        {
            // Static pin name, "State" after the static constructor has run.
            string pinName = __slot_L4eKSUHmOLfQEmXleW4ov5;
            VL.Core.UniqueId id = this.__slot_NUqQoKE2YbJMTtAvqb9svj;
            T currentValue = this.Value;
            T newValue;
            _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz onOpen;
            bool opened;
            T output;
            
            // When Run_In is false the delegate is not invoked at all, so the state holds still.
            if (Run_In)
            {
                T updated;
                
                // Invokes Update_In through the library Invoke operation; its return value becomes
                // the candidate new value.
                _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_1.Advanced._Operations_.Invoke<T>(Update_In, out updated);
                newValue = updated;
            }
            else
            {
                newValue = currentValue;
            }
            
            // The helper is updated on every call, whatever Run_In is, and the object it returns
            // is kept for the next call. Its opened flag drives the choice on the next line.
            onOpen = this.OnOpen_ApC4IQS0OzzOPTxqvxzaci.Update(Recall_In, out opened);
            // Picks between the freshly computed value and State_In according to opened; the
            // result is both the output and the value stored below.
            _CoreLibBasics_.Control.Advanced._Operations_.Switch_Boolean<T>(opened, newValue, State_In, out output);
            
            // Storing writes into the current solution on each call where Store_In is true, not
            // just when the value changes.
            if (Store_In)
            {
                // The solution is read from the static session instance rather than from this
                // node's context.
                VL.Model.Solution solution = VL.Model.VLSession.Instance.CurrentSolution; 
                
                object boxed;
                // Boxed to object because SetPinValue takes an untyped value.
                _CoreLibBasics_.Primitive.Object.Advanced._Operations_.AsObject<T>(output, out boxed);
                ((VL.Lang.PublicAPI.ISolution)solution).SetPinValue(id, pinName, boxed);
                // Confirm is called with the update kind read from the static field, which the
                // static constructor sets to "Default".
                VL.Model.SolutionUpdateKind updateKind = __Solution_Update_Kind4;
                ((VL.Lang.PublicAPI.ISolution)solution).Confirm(updateKind);
            }
            
            // The selected value is both returned and kept as Value. In an immutable context a
            // changed value yields a new instance, so callers must use the returned object.
            Output_Out = output;
            return __WITH__(__slot_NUqQoKE2YbJMTtAvqb9svj, output, onOpen);
        }
        
        /// <summary>
        /// Default instance built under NodeContext.Current with a default id; __CreateDefault__
        /// fills in a starting value and an OnOpen helper.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static PersistentState_SMiVmmAKtO6ON6v0GtlOUu<T> CreateDefault<TWitness>()
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            var result = new PersistentState_SMiVmmAKtO6ON6v0GtlOUu<T>(VL.Core.NodeContext.Current, VL.Core.VLObject.NewIdentity(), default(VL.Core.UniqueId), default(T), null);
            return result.__CreateDefault__<TWitness>();
        }
        #pragma warning restore 1591 
        
        public PersistentState_SMiVmmAKtO6ON6v0GtlOUu<T> __CreateDefault__<TWitness>()
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            // As in __Create__, the struct witness needs no construction before use.
            TWitness witness = default(TWitness);
            
            T value;
            witness.CreateDefault(out value);
            // No node path is read here, so the id stays default(UniqueId), and the helper comes
            // from OnOpen's own CreateDefault rather than from a sub-context.
            return __WITH__(default(VL.Core.UniqueId), value, _CoreLibBasics_.Control.OnOpen_FuW9Q3o4A1QLNwSJwTBGFz.CreateDefault());
        }
        
        /// <summary>
        /// Only the OnOpen helper is released through SafeDispose; Value is left as it is, even
        /// when T is disposable.
        /// </summary>
        public void Dispose()
        {
            VL.Core.CompilationHelper.SafeDispose(this.OnOpen_ApC4IQS0OzzOPTxqvxzaci);
        }
        
        /// <summary>
        /// Makes the node context current, then runs the public Dispose.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            __GetContext__().MakeCurrent();
            Dispose();
        }
        
        /// <summary>
        /// Runs once for each closed generic type, so every T gets its own pin name and update
        /// kind.
        /// </summary>
        static PersistentState_SMiVmmAKtO6ON6v0GtlOUu()
        {
            __slot_L4eKSUHmOLfQEmXleW4ov5 = "State";
            // Turns the text "Default" into the SolutionUpdateKind value that Update passes to
            // Confirm.
            __Solution_Update_Kind4 = VL.Core.CompilationHelper.DeserializeString<VL.Model.SolutionUpdateKind>("Default");
        }
        
        #pragma warning disable 169, 67
        /// <summary>
        /// Shared by all instances of a given T; read by Update on every store.
        /// </summary>
        private static VL.Model.SolutionUpdateKind __Solution_Update_Kind4;
        #pragma warning restore 169, 67
    }
}
namespace _VL_CoreLib_Experimental_.Primitive.Experimental
{
    /// <summary>
    /// Node wrapper over SingleInstanceHelper&lt;T&gt;; T must be a reference type, as the helper
    /// requires.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        #pragma warning disable 1591 
        public static void SingleInstance<T>(bool Force_New_Instance_In, global::System.Func<T> Producer_In, VL.Lib.Experimental.SingleInstanceBehaviorOnStop On_Stop_In, out T Singleton_Out) where T : class
        {
            T singleton;
            
            // The helper decides whether Producer_In runs or an existing instance is returned. The
            // force flag and the on-stop behavior are passed to it unchanged.
            singleton = VL.Lib.Experimental.SingleInstanceHelper<T>.SingleInstance(Force_New_Instance_In, Producer_In, On_Stop_In);
            Singleton_Out = singleton;
        }
        #pragma warning restore 1591 
    }
}
namespace _VL_CoreLib_Experimental_.Primitive.Exception.Experimental
{
    /// <summary>
    /// Exposes the library's unspecified exception as a node output.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        #pragma warning disable 1591 
        public static void UnspecifiedException(out global::System.Exception Unspecified_Exception_Out)
        {
            global::System.Exception exception;
            
            // Returns whatever ExceptionUtils.UnspecifiedException yields each time; nothing is
            // created or cached here.
            exception = VL.Lib.Control.ExceptionUtils.UnspecifiedException;
            Unspecified_Exception_Out = exception;
        }
        #pragma warning restore 1591 
    }
}
namespace _VL_CoreLib_Experimental_.Collections.TreeNode.Experimental
{
    /// <summary>
    /// Tree node operations. Each one returns the input node as Output_Out, so calls chain on the
    /// same node, and results come out as extra outputs.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        #pragma warning disable 1591 
        public static void Children<T>(VL.Lib.Collections.TreeNode<T> Input_In, out VL.Lib.Collections.TreeNode<T> Output_Out, out VL.Lib.Collections.SpreadBuilder<VL.Lib.Collections.TreeNode<T>> Children_Out)
        {
            VL.Lib.Collections.SpreadBuilder<VL.Lib.Collections.TreeNode<T>> children;
            
            // The children come back as a SpreadBuilder rather than as an immutable Spread.
            children = Input_In.Children;
            Output_Out = Input_In;
            Children_Out = children;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        /// <summary>
        /// The depth pins default to 0 for Start_Depth_In and -1 for Max_Depth_In through their
        /// attributes. Besides the collected values, the node also returns a selector path for each
        /// result.
        /// </summary>
        public static void Collect<T, T2>(VL.Lib.Collections.TreeNode<T> Input_In, global::System.Func<VL.Lib.Collections.TreeNode<T>, T2> F_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0", false)] int Start_Depth_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("-1", false)] int Max_Depth_In, out VL.Lib.Collections.TreeNode<T> Output_Out, out VL.Lib.Collections.Spread<T2> Result_Out, out VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<int>> Selectors_Out)
        {
            VL.Lib.Collections.Spread<T2> result;
            VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<int>> selectors;
            
            // The argument order differs from the pins: TreeNode.Collect takes the function and
            // the selectors output first, then the start and max depths.
            result = Input_In.Collect<T2>(F_In, out selectors, Start_Depth_In, Max_Depth_In);
            Output_Out = Input_In;
            Result_Out = result;
            Selectors_Out = selectors;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create<T>(VL.Core.NodeContext Node_Context, T Input_In, out VL.Lib.Collections.TreeNode<T> Output_Out)
        {
            // The given value becomes the value of the new root node.
            var output = new VL.Lib.Collections.TreeNode<T>(Input_In);
            Output_Out = output;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        /// <summary>
        /// Runs Delegate_In over the tree within the given depths; the depth pins have the same
        /// defaults as in Collect.
        /// </summary>
        public static void Propagate<T>(VL.Lib.Collections.TreeNode<T> Input_In, global::System.Action<VL.Lib.Collections.TreeNode<T>> Delegate_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("0", false)] int Start_Depth_In, [VL.Core.CompilerServices.SerializedDefaultValueAttribute("-1", false)] int Max_Depth_In, out VL.Lib.Collections.TreeNode<T> Output_Out, out VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<int>> Result_Out)
        {
            VL.Lib.Collections.Spread<VL.Lib.Collections.Spread<int>> result;
            
            // Only the selector spreads come back from Propagate; any effects of the action land
            // on the nodes themselves.
            result = Input_In.Propagate(Delegate_In, Start_Depth_In, Max_Depth_In);
            Output_Out = Input_In;
            Result_Out = result;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SelectNode<T>(VL.Lib.Collections.TreeNode<T> Input_In, VL.Lib.Collections.Spread<int> Selector_In, out VL.Lib.Collections.TreeNode<T> Output_Out, out VL.Lib.Collections.TreeNode<T> Result_Out)
        {
            VL.Lib.Collections.TreeNode<T> node;
            
            // Selector_In is handed to TreeNode.SelectNode unchanged, and the node it returns is
            // passed out.
            node = Input_In.SelectNode(Selector_In);
            Output_Out = Input_In;
            Result_Out = node;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SelectValue<T>(VL.Lib.Collections.TreeNode<T> Input_In, VL.Lib.Collections.Spread<int> Selector_In, out VL.Lib.Collections.TreeNode<T> Output_Out, out T Result_Out)
        {
            T value;
            
            // Like SelectNode, but passes out the value found at the selector instead of the node.
            value = Input_In.SelectValue(Selector_In);
            Output_Out = Input_In;
            Result_Out = value;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SetValue<T>(VL.Lib.Collections.TreeNode<T> Input_In, T Value_In, out VL.Lib.Collections.TreeNode<T> Output_Out)
        {
            // Changes the given node itself, which is then passed on as the output.
            Input_In.SetValue(Value_In);
            Output_Out = Input_In;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void Value<T>(VL.Lib.Collections.TreeNode<T> Input_In, out VL.Lib.Collections.TreeNode<T> Output_Out, out T Value_Out)
        {
            T value;
            
            // Reads the value currently held by the node.
            value = Input_In.Value;
            Output_Out = Input_In;
            Value_Out = value;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        /// <summary>
        /// Default tree: a single node whose value comes from the struct witness's CreateDefault.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static VL.Lib.Collections.TreeNode<T> CreateDefault<T, TWitness>()
            where TWitness : struct, _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<T>
        {
            TWitness witness = default(TWitness);
            
            T value;
            witness.CreateDefault(out value);
            return new VL.Lib.Collections.TreeNode<T>(value);
        }
        #pragma warning restore 1591 
    }
}
namespace _VL_CoreLib_Experimental_.IO.WebRequest.WebResponse.Experimental
{
    /// <summary>
    /// Getters and setters for System.Net.WebResponse. Unlike the WebRequest operations below, none
    /// of them return the response as an output.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        #pragma warning disable 1591 
        public static void ContentLength(global::System.Net.WebResponse Input_In, out long Content_Length_Out)
        {
            long contentLength;
            
            // The value is read straight from the response's ContentLength property.
            contentLength = Input_In.ContentLength;
            Content_Length_Out = contentLength;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void ContentType(global::System.Net.WebResponse Input_In, out string Content_Type_Out)
        {
            string contentType;
            
            contentType = Input_In.ContentType;
            Content_Type_Out = contentType;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        /// <summary>
        /// Assigns the property on the response object that was passed in.
        /// </summary>
        public static void SetContentLength(global::System.Net.WebResponse Input_In, long Value_In)
        {
            Input_In.ContentLength = Value_In;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SetContentType(global::System.Net.WebResponse Input_In, string Value_In)
        {
            Input_In.ContentType = Value_In;
        }
        #pragma warning restore 1591 
    }
}
namespace _VL_CoreLib_Experimental_.IO.WebRequest.WebRequest.Experimental
{
    /// <summary>
    /// Getters and setters for System.Net.WebRequest. Each hands back the same request as
    /// Output_Out so that configuring steps can be chained before the request is sent.
    /// </summary>
    [VL.Core.ElementAttribute(TracingId=94347, DocumentId="E532zsaM79WPN8Rl3xJlaB")]
    public static class _Operations_
    {
        
        #pragma warning disable 1591 
        public static void ContentLength(global::System.Net.WebRequest Input_In, out global::System.Net.WebRequest Output_Out, out long Content_Length_Out)
        {
            long contentLength;
            
            contentLength = Input_In.ContentLength;
            Output_Out = Input_In;
            Content_Length_Out = contentLength;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void ContentType(global::System.Net.WebRequest Input_In, out global::System.Net.WebRequest Output_Out, out string Content_Type_Out)
        {
            string contentType;
            
            contentType = Input_In.ContentType;
            Output_Out = Input_In;
            Content_Type_Out = contentType;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        [VL.Core.CompilerServices.CreateNewAttribute()]
        public static void Create(VL.Core.NodeContext Node_Context, string Request_Uri_String_In, out global::System.Net.WebRequest Result_Out)
        {
            global::System.Net.WebRequest request;
            
            // WebRequest.Create chooses the concrete request type from the URI scheme. It throws
            // for a null string, a malformed URI or an unregistered scheme.
            request = global::System.Net.WebRequest.Create(Request_Uri_String_In);
            Result_Out = request;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void CreateHttp(string Request_Uri_String_In, out global::System.Net.HttpWebRequest Result_Out)
        {
            global::System.Net.HttpWebRequest request;
            
            // CreateHttp always returns an HttpWebRequest and throws NotSupportedException when
            // the scheme is not http or https.
            request = global::System.Net.WebRequest.CreateHttp(Request_Uri_String_In);
            Result_Out = request;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void Credentials(global::System.Net.WebRequest Input_In, out global::System.Net.WebRequest Output_Out, out global::System.Net.ICredentials Credentials_Out)
        {
            global::System.Net.ICredentials credentials;
            
            // Returns the credentials currently set on the request, which may be null.
            credentials = Input_In.Credentials;
            Output_Out = Input_In;
            Credentials_Out = credentials;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void Method(global::System.Net.WebRequest Input_In, out global::System.Net.WebRequest Output_Out, out string Method_Out)
        {
            string method;
            
            method = Input_In.Method;
            Output_Out = Input_In;
            Method_Out = method;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void PreAuthenticate(global::System.Net.WebRequest Input_In, out global::System.Net.WebRequest Output_Out, out bool Pre_Authenticate_Out)
        {
            bool preAuthenticate;
            
            // Reads whether the request is set to send authentication with the first request.
            preAuthenticate = Input_In.PreAuthenticate;
            Output_Out = Input_In;
            Pre_Authenticate_Out = preAuthenticate;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SetContentLength(global::System.Net.WebRequest Input_In, long Value_In, out global::System.Net.WebRequest Output_Out)
        {
            // Changes the request in place; Output_Out is the same object.
            Input_In.ContentLength = Value_In;
            Output_Out = Input_In;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SetContentType(global::System.Net.WebRequest Input_In, string Value_In, out global::System.Net.WebRequest Output_Out)
        {
            Input_In.ContentType = Value_In;
            Output_Out = Input_In;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SetCredentials(global::System.Net.WebRequest Input_In, global::System.Net.ICredentials Value_In, out global::System.Net.WebRequest Output_Out)
        {
            // The credentials object is stored on the request by reference.
            Input_In.Credentials = Value_In;
            Output_Out = Input_In;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SetMethod(global::System.Net.WebRequest Input_In, string Value_In, out global::System.Net.WebRequest Output_Out)
        {
            // The method string, such as GET or POST, is stored on the request as given.
            Input_In.Method = Value_In;
            Output_Out = Input_In;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SetPreAuthenticate(global::System.Net.WebRequest Input_In, bool Value_In, out global::System.Net.WebRequest Output_Out)
        {
            Input_In.PreAuthenticate = Value_In;
            Output_Out = Input_In;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SetTimeout(global::System.Net.WebRequest Input_In, int Value_In, out global::System.Net.WebRequest Output_Out)
        {
            // Timeout is measured in milliseconds, and System.Threading.Timeout.Infinite (-1)
            // means no limit.
            Input_In.Timeout = Value_In;
            Output_Out = Input_In;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void SetUseDefaultCredentials(global::System.Net.WebRequest Input_In, bool Value_In, out global::System.Net.WebRequest Output_Out)
        {
            // Sets whether the request uses the default credentials.
            Input_In.UseDefaultCredentials = Value_In;
            Output_Out = Input_In;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void Timeout(global::System.Net.WebRequest Input_In, out global::System.Net.WebRequest Output_Out, out int Timeout_Out)
        {
            int timeout;
            
            // Reads the timeout in milliseconds.
            timeout = Input_In.Timeout;
            Output_Out = Input_In;
            Timeout_Out = timeout;
        }
        #pragma warning restore 1591 
        
        #pragma warning disable 1591 
        public static void UseDefaultCredentials(global::System.Net.WebRequest Input_In, out global::System.Net.WebRequest Output_Out, out bool Use_Default_Credentials_Out)
        {
            bool useDefaultCredentials;
            
            useDefaultCredentials = Input_In.UseDefaultCredentials;
            Output_Out = Input_In;
            Use_Default_Credentials_Out = useDefaultCredentials;
        }
        #pragma warning restore 1591 
    }
}
#pragma warning restore 105, 162, 219, 414, 649, 1591, 1573
