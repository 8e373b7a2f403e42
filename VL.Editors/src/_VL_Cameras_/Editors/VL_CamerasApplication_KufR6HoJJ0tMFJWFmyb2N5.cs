/*
 * An application node with no state. Create and CreateDefault build instances with fresh
 * identities, __With__ and Update return the same instance, and Dispose does nothing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Cameras_.Editors
{
    /// <summary>
    /// Application-level node of the library, hosted by VL.Cameras.Program; it holds no state and its
    /// Update returns the instance unchanged.
    /// </summary>
    [Serializable]
    [ElementAttribute(DocumentId = "USVpn2wMsrSLK5oj1XAsi5", PersistentId = "KufR6HoJJ0tMFJWFmyb2N5")]
    public class VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 : VLObject, IDisposable
    {
        public VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5(NodeContext __context__, uint __identity__) : base(__context__, __identity__) { }

        /// <summary>
        /// There are no fields, so there are no values to apply.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [CreateNewAttribute]
        public static VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 Create(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before construction can overflow it.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return new VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5(Node_Context, NewIdentity());
        }

        public VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 Update()
        {
            return this;
        }

        [CreateDefaultAttribute]
        public static VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5 CreateDefault()
        {
            return new VL_CamerasApplication_KufR6HoJJ0tMFJWFmyb2N5(NodeContext.Current, NewIdentity());
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // The node's own context is made current before the public Dispose runs.
            __GetContext__().MakeCurrent();
            Dispose();
        }
    }
}
