/*
 * Loads a GIF from a file path and keeps it in a cache region keyed on that path. The file is read
 * again only when the path changes or Load is true. Between loads, the Gif_C already held by the
 * cache is returned. Before any load, the cache outputs come from DefaultFactory.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Primitive.CacheRegion;

namespace _VL_Skia_.Graphics.Skia.IO
{
    public class GifReader : IDisposable
    {
        readonly NodeContext nodeContext;
        /// <summary>
        /// Replaced by the manager that Update returns whenever a new GIF is stored.
        /// </summary>
        Manager<ValueTuple<VL.Lib.IO.Path>, ValueTuple<Gif_C>> cache;

        GifReader(NodeContext nodeContext, Manager<ValueTuple<VL.Lib.IO.Path>, ValueTuple<Gif_C>> cache)
        {
            this.nodeContext = nodeContext;
            this.cache = cache;
        }

        [CreateNew]
        public static GifReader Create(NodeContext nodeContext)
        {
            return new GifReader(nodeContext, CreateCache());
        }

        [CreateDefault]
        public static GifReader CreateDefault()
        {
            return new GifReader(NodeContext.Current, CreateCache());
        }

        static Manager<ValueTuple<VL.Lib.IO.Path>, ValueTuple<Gif_C>> CreateCache()
        {
            return _CoreLibBasics_.Primitive.Manager_CacheRegion.Internal._Operations_.CreateDefault<ValueTuple<VL.Lib.IO.Path>, ValueTuple<Gif_C>, DefaultFactory>();
        }

        public GifReader Update(
            [SerializedDefaultValue("C:\\Program Files\\fenrolio\\Program Files\\fenrolio\\Users\\someone\\Desktop\\", false)] VL.Lib.IO.Path Filename,
            [SerializedDefaultValue("False", false)] bool Load,
            out Gif_C Output
            )
        {
            var inputs = ValueTuple.Create(Filename);
            var outputs = cache.Outputs;

            // Load forces a reload even when the path is unchanged. InputsChanged catches a new
            // path.
            if (Load || cache.InputsChanged(inputs))
            {
                // Reuses the cache's existing state object, or creates one on the first load.
                var state = cache.State ?? new object();
                _Operations_.LoadGif_File(Filename, out var gif);
                outputs = ValueTuple.Create(gif);
                cache = cache.Update(inputs, nodeContext.IsImmutable, false, state, outputs);
            }
            else
            {
                // The current inputs still reach the cache, but no file is read and the cached
                // outputs stay as they are.
                cache.Update(inputs, nodeContext.IsImmutable, false);
            }

            // This is either the freshly loaded GIF or what cache.Outputs held at the start of the
            // call.
            Output = outputs.Item1;
            return this;
        }


        #region dispose

        public void Dispose()
        {
            CompilationHelper.SafeDispose(cache);
        }

        void IDisposable.Dispose()
        {
            nodeContext.MakeCurrent();
            Dispose();
        }
        #endregion

        /// <summary>
        /// Supplies the default tuple and Gif_C that the cache uses as outputs before anything is
        /// loaded. The tuple overload builds its item through the Gif_C overload.
        /// </summary>
        private struct DefaultFactory :
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<ValueTuple<Gif_C>>,
            _CoreLibBasics_.Primitive.Advanced.Adaptive.IAdaptiveCreateDefault<Gif_C>
        {
            public void CreateDefault(out ValueTuple<Gif_C> output)
            {
                output = _CoreLibBasics_.Primitive.ValueTuple__1_Items.Advanced._Operations_.CreateDefault<Gif_C, DefaultFactory>();
            }

            public void CreateDefault(out Gif_C output)
            {
                output = Gif_C.CreateDefault();
            }
        }
    }

}
