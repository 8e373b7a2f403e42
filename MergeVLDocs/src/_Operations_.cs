/*
 * Chooses a tool object for a job and picks a display color from diagnostic flags. ChooseTool
 * dispatches on the job's runtime type among four job records and builds the matching tool inside
 * a node subcontext, with a NoTool instance built up front and also handed to the switch. Colorize
 * layers three preset colors over a fallback through three successive two-way switches, so each
 * later flag can override the earlier result.
 */
using VL.Core;
using VL.Core.CompilerServices;

namespace _MergeVLDocs_.Main
{
    [VL.Core.Element(TracingId = 5u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR")]
    public static class _Operations_
    {
        /// <summary>
        /// Serves as the witness type argument for Switch, giving it a default Color4 from the RGBA
        /// CreateDefault. It is also the type tag passed to each CreateSubContext call.
        /// </summary>
        private struct __WITNESS__ : _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Color4>
        {
            public void CreateDefault(out Stride.Core.Mathematics.Color4 Output_Out)
            {
                Stride.Core.Mathematics.Color4 c = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
                
                Output_Out = c;
            }
        }
        public static void ChooseTool(IFileBasedJob_I Job_In, Config_C Config_In, out ITool_I Tool_Out)
        {
            // The NoTool instance and its subcontext are created on every call, before the type
            // switch runs, even when one of the four handlers produces the tool.
            ITool_I s = _MergeVLDocs_.Main.ITool.NoTool_C.Create(NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "A6Ug0lANXwaMW78DkEYudA", 108304u, typeof(_Operations_.__WITNESS__)));
            // Captured here because the handlers may run while another context is current. Each
            // handler makes this one current before creating its tool, so every tool's subcontext
            // hangs under ChooseTool's context.
            NodeContext __nodeContext___3 = NodeContext.Current;
            
            ITool_I car;
            _CoreLibBasics_.Control.Advanced._Operations_.TypeSwitch4<OpenVLFileJob_R, ITool_I, P4DiffJob_R, VLMergeJob_R, P4MergeJob_R>(
			    Job_In,
			    delegate (OpenVLFileJob_R open_vl_file_In_5)
			    {
				    // Disposing the subscription at the end of the using block ends this context's
				    // turn as current. Each handler passes its own id string and number, so the
				    // four tools get distinct subcontexts.
				    using (NodeContext.CurrentSubscription c = __nodeContext___3.MakeCurrent())
				    {
					    // Only the open-file tool receives Config_In; the diff and merge tools are
					    // built from their job record alone.
					    return OpenVLFileTool_C.Create(NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "GEIQniSQ5rqOySAmTa4DSE", 107950u, typeof(_Operations_.__WITNESS__)), open_vl_file_In_5, Config_In);
				    }
			    }
			    ,
			    delegate (P4DiffJob_R p4_diff_In_10)
			    {
				    using (NodeContext.CurrentSubscription c = __nodeContext___3.MakeCurrent())
				    {
					    return P4DiffTool_C.Create(NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "MzvRJEQ7s8HGJMG3rtUyuC", 108036u, typeof(_Operations_.__WITNESS__)), p4_diff_In_10);
				    }
			    }
			    ,
			    delegate (VLMergeJob_R vl_merge_In_15)
			    {
				    using (NodeContext.CurrentSubscription c = __nodeContext___3.MakeCurrent())
				    {
					    return VLMergeTool_C.Create(NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "Ph9cV2Go1cRQ5isz4PHkdS", 108099u, typeof(_Operations_.__WITNESS__)), vl_merge_In_15);
				    }
			    }
			    ,
			    delegate (P4MergeJob_R p4_merge_In_20)
			    {
				    using (NodeContext.CurrentSubscription c = __nodeContext___3.MakeCurrent())
				    {
					    return P4MergeTool_C.Create(NodeContext.Current.CreateSubContext("K3MYD2tiWZeQCBNPSJr7xR", "PsDMjByZeNHXgfOTO6SnNJ", 108165u, typeof(_Operations_.__WITNESS__)), p4_merge_In_20);
				    }
			    }
			    ,
			    s,
			    out car
		    );
            
            Tool_Out = car;
        }
        /// <summary>
        /// The three preset colors are deserialized from text once, at class initialization, and
        /// shared by every Colorize call.
        /// </summary>
        private static Stride.Core.Mathematics.Color4 ____slot_DtahmLUNcBcL1OKnobK5Yy0 = CompilationHelper.DeserializeString<Stride.Core.Mathematics.Color4>("0, 0.5109981, 0.7300004, 1");
        private static Stride.Core.Mathematics.Color4 ____slot_SAXYqD5QGY2NzZONBFXa6U1 = CompilationHelper.DeserializeString<Stride.Core.Mathematics.Color4>("0.7500004, 0.4950014, 0, 1");
        private static Stride.Core.Mathematics.Color4 ____slot_ETXPiQE0lU1OAtoPfMtG9A2 = CompilationHelper.DeserializeString<Stride.Core.Mathematics.Color4>("0.6000003, 0.08256096, 0.01200008, 1");
        public static void Colorize(int Has_Infos_In, int Has_Warnings_In, int Has_Errors_In, Stride.Core.Mathematics.Color4 Fallback_Color_In, out Stride.Core.Mathematics.Color4 Output_Out)
        {
            Stride.Core.Mathematics.Color4 c = ____slot_DtahmLUNcBcL1OKnobK5Yy0;
            Stride.Core.Mathematics.Color4 s = ____slot_SAXYqD5QGY2NzZONBFXa6U1;
            Stride.Core.Mathematics.Color4 car = ____slot_ETXPiQE0lU1OAtoPfMtG9A2;
            
            // Each stage builds a two-element spread with the previous result first and a new
            // preset second, and its integer flag chooses from it through Switch. This first stage
            // chooses between Fallback_Color_In and c.
            CollectionBuilders.SpreadBuilder<Stride.Core.Mathematics.Color4> cdr = CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Color4>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Color4>(), 2);
            {
                cdr.Add(Fallback_Color_In);
                cdr.Add(c);
            }
            
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4> cadr = cdr.Commit();
            
            Stride.Core.Mathematics.Color4 eddr;
            _CoreLibBasics_.Control._Operations_.Switch<Stride.Core.Mathematics.Color4, _Operations_.__WITNESS__>(Has_Infos_In, cadr, out eddr);
            
            CollectionBuilders.SpreadBuilder<Stride.Core.Mathematics.Color4> eedr = CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Color4>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Color4>(), 2);
            {
                eedr.Add(eddr);
                eedr.Add(s);
            }
            
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4> cbdr = eedr.Commit();
            
            Stride.Core.Mathematics.Color4 edar;
            // Its candidates are the first stage's result and s, so choosing the second element
            // discards whatever the info flag picked.
            _CoreLibBasics_.Control._Operations_.Switch<Stride.Core.Mathematics.Color4, _Operations_.__WITNESS__>(Has_Warnings_In, cbdr, out edar);
            
            CollectionBuilders.SpreadBuilder<Stride.Core.Mathematics.Color4> cedr = CollectionBuilders.GetBuilder<Stride.Core.Mathematics.Color4>(_VL_Collections_.Collections.Spread._Operations_.CreateDefault<Stride.Core.Mathematics.Color4>(), 2);
            {
                cedr.Add(edar);
                cedr.Add(car);
            }
            
            VL.Lib.Collections.Spread<Stride.Core.Mathematics.Color4> cddr = cedr.Commit();
            
            Stride.Core.Mathematics.Color4 eadr;
            // Applied last, so the error flag decides the final color. For example, with infos and
            // warnings choosing their second elements and errors its first, the output is s. If
            // errors chooses its second element, the output is car whatever the other flags chose.
            _CoreLibBasics_.Control._Operations_.Switch<Stride.Core.Mathematics.Color4, _Operations_.__WITNESS__>(Has_Errors_In, cddr, out eadr);
            
            Output_Out = eadr;
        }
    }
}
