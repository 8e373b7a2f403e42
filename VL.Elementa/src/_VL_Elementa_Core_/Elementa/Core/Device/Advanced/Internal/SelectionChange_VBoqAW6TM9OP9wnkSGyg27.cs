/*
 * Splits one selection-change signal into two outputs, depending on whether a text builder's
 * selection has already started. Update reads the selection from the incoming text, queries its
 * started state, and routes the input flag to either the start output or the change output.
 * Nothing is kept between calls, so each result depends only on that call's inputs. The other
 * members follow the usual create, copy and dispose pattern and return the same instance.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

using VL.Core;
using VL.Core.Diagnostics;
using VL.Lib.Basics.Resources;

namespace _VL_Elementa_Core_.Elementa.Core.Device.Advanced.Internal
{
    
    
    /// <summary>
    /// Selection change element instance
    /// </summary>
    [Serializable()]
    [global::VL.Core.ElementAttribute(PersistentId="VBoqAW6TM9OP9wnkSGyg27", TracingId=207602u, DocumentId="TUt8c8ITGwgMcdDB3xWdFa")]
    public class SelectionChange_VBoqAW6TM9OP9wnkSGyg27 : VLObject, IDisposable
    {
        
        public SelectionChange_VBoqAW6TM9OP9wnkSGyg27(VL.Core.NodeContext __context__, uint __identity__) : 
                base(__context__, __identity__)
        {
        }
        
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__();
        }
        
        internal SelectionChange_VBoqAW6TM9OP9wnkSGyg27 __WITH__()
        {
            if (this.__GetContext__().IsImmutable)
            {
                return this;
            }
            else
            {
                return this;
            }
        }
        
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        public static SelectionChange_VBoqAW6TM9OP9wnkSGyg27 Create(NodeContext Node_Context)
        {
            var __instance__ = new SelectionChange_VBoqAW6TM9OP9wnkSGyg27(Node_Context, VLObject.NewIdentity());
            return __instance__.__Create__(Node_Context);
        }
        
        public SelectionChange_VBoqAW6TM9OP9wnkSGyg27 __Create__(NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        /// <summary>
        /// Selection_Change_In defaults to true when left unset. Example: not started with input
        /// true gives start true and change false. Started with input true gives change true and
        /// start false. Input false gives both false.
        /// </summary>
        public SelectionChange_VBoqAW6TM9OP9wnkSGyg27 Update(_VL_Typewriter_.Text.Advanced.TextBuilder_C Text_In, [global::VL.Core.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Selection_Change_In, out bool Selection_Start_Out, out bool Selection_Change_Out)
        {
            // The selection is fetched once into a local, so both started checks below query the
            // same selection value.
            _VL_Typewriter_.Text.TextBuilder.Advanced.Selection_R<int> selection;
            Text_In.GetSelection(out selection);
            bool isStarted;
            selection.IsStarted(out isStarted);
            bool selection_Change = (isStarted 
                        && Selection_Change_In);
            bool isStarted2;
            selection.IsStarted(out isStarted2);
            // The negated check makes the two outputs mutually exclusive, so at most one of them
            // is true per call.
            bool selection_Start = ((!isStarted2 
                        && Selection_Change_In));
            Selection_Start_Out = selection_Start;
            Selection_Change_Out = selection_Change;
            return this;
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static SelectionChange_VBoqAW6TM9OP9wnkSGyg27 CreateDefault()
        {
            var __instance__ = new SelectionChange_VBoqAW6TM9OP9wnkSGyg27(NodeContext.Current, VLObject.NewIdentity());
            return __instance__.__CreateDefault__();
        }
        
        public SelectionChange_VBoqAW6TM9OP9wnkSGyg27 __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }
        /// <summary>
        /// Sets this object's context current before the public Dispose runs, so disposal happens
        /// under the context the element belongs to.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.__GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
