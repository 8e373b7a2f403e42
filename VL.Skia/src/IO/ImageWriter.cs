/*
 * Encodes an image and writes it to disk, but only on calls where Write is true. The file node is
 * created on the first write and reused afterwards. The path's extension is replaced by the chosen
 * format. The encoded bytes go through a stream that is disposed once the write finishes.
 */
using System;
using System.IO;
using SkiaSharp;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.IO;
using VL.Skia;

namespace _VL_Skia_.Graphics.Skia.IO
{
    public partial class ImageWriter : IDisposable
    {
        /// <summary>
        /// Each write creates the file or truncates an existing one. No other handle can open it
        /// until the stream closes.
        /// </summary>
        static readonly FileMode fileMode = FileMode.Create;
        static readonly FileAccess fileAccess = FileAccess.Write;
        static readonly FileShare fileShare = FileShare.None;

        readonly NodeContext nodeContext;
        FileNode fileNode;

        ImageWriter(NodeContext nodeContext)
        {
            this.nodeContext = nodeContext;
        }

        [CreateNew]
        public static ImageWriter Create(NodeContext nodeContext)
        {
            return new ImageWriter(nodeContext);
        }

        [CreateDefault]
        public static ImageWriter CreateDefault()
        {
            return new ImageWriter(NodeContext.Current);
        }

        public ImageWriter Update(
            SKImage Input,
            VL.Lib.IO.Path Path,
            [SerializedDefaultValue("Png", false)] EncodedSkiaImageFormat Format,
            [SerializedDefaultValue("95", false)] int Quality,
            bool Write)
        {
            if (Write)
            {
                // Created lazily on the first write, so a writer that never writes holds no file
                // node.
                if (fileNode == null)
                    _VL_CoreLib_IO_.IO.File._Operations_.Create_H(
                        nodeContext.CreateSubContext("TTuiw20kKkCQVOiomg84XZ", "QP3wD126RYuYdGdBJ1JgZn", 182478u, typeof(__WITNESS__)),
                        out fileNode);

                _VL_Skia_.Graphics.Skia.Imaging.Advanced._Operations_.ImageEncoder(Input, Format, Quality, out byte[] output);

                var rawPath = (string)Path;
                // Only the last five characters are searched for a dot. With Png, "shot.jpeg"
                // becomes "shot.png", and "dir.v2/image" has no dot in "image" so it becomes
                // "dir.v2/image.png".
                var fileExtensionIndex = rawPath.LastIndexOf('.', rawPath.Length - 1, 5); // Find a dot within the previous five characters
                var trimmedPath = fileExtensionIndex == -1 ? rawPath : rawPath.Substring(0, fileExtensionIndex);
                var filePath = (trimmedPath + "." + Format.ToString().ToLowerInvariant()).ToPath();

                _CoreLibBasics_.System.Resources.Advanced._Operations_.Using<Stream>(
                    fileNode.Update(filePath, fileMode, fileAccess, fileShare),
                    stream =>
                    {
                        // The node context is current only while the bytes are written.
                        using (nodeContext.MakeCurrent())
                        {
                            stream.Write(output, 0, output.Length);
                        }
                    },
                    out _);
            }

            return this;
        }

        public void Dispose()
        {
            CompilationHelper.SafeDispose(fileNode);
        }

        void IDisposable.Dispose()
        {
            nodeContext.MakeCurrent();
            Dispose();
        }
        /// <summary>
        /// Empty marker type, used only as the type argument when creating the file node's
        /// sub-context.
        /// </summary>
        private struct __WITNESS__ { }
    }
}
