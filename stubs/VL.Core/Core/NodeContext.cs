// Stand-in for VL.Core's NodeContext and NodePath: the context a node instance is created in. Contexts nest (each
// sub context records its parent, document, element and tracing id), carry their immutability and app host, and one
// of them is current per thread.
using System;
using System.Collections.Immutable;

namespace VL.Core
{
    /// <summary>
    /// The chain of elements from the root context down to a node: as element ids (document and element) and, under
    /// its older name, as tracing ids.
    /// </summary>
    public sealed class NodePath
    {
        public static readonly NodePath Empty = new NodePath(ImmutableStack<UniqueId>.Empty, ImmutableStack<uint>.Empty);

        NodePath(ImmutableStack<UniqueId> stack, ImmutableStack<uint> obsoleteStack)
        {
            Stack = stack;
            ObsoleteStack = obsoleteStack;
        }

        public ImmutableStack<UniqueId> Stack { get; }

        public ImmutableStack<uint> ObsoleteStack { get; }

        public NodePath Push(UniqueId id, uint tracingId) => new NodePath(Stack.Push(id), ObsoleteStack.Push(tracingId));

        public override string ToString() => string.Join("/", System.Linq.Enumerable.Reverse(ObsoleteStack));
    }

    public sealed class NodeContext
    {
        [ThreadStatic]
        static NodeContext current;

        static NodeContext @default;

        NodeContext(NodeContext parent, AppHost appHost, NodePath path, string documentId, string persistentId,
            uint tracingId, Type witness, bool isImmutable, string definitionDocumentId, string definitionId)
        {
            Parent = parent;
            AppHost = appHost;
            Path = path;
            DocumentId = documentId;
            PersistentId = persistentId;
            TracingId = tracingId;
            Witness = witness;
            IsImmutable = isImmutable;
            DefinitionDocumentId = definitionDocumentId;
            DefinitionId = definitionId;
        }

        /// <summary>
        /// A root context for the given app host: mutable, with an empty path.
        /// </summary>
        public static NodeContext Create(AppHost appHost)
        {
            return new NodeContext(null, appHost, NodePath.Empty, null, null, 0, null, false, null, null);
        }

        /// <summary>
        /// The root context of the app host that is current (or of the global one).
        /// </summary>
        public static NodeContext Default
        {
            get
            {
                var host = AppHost.CurrentOrGlobal;
                if (host != null)
                    return host.RootContext;
                return @default ?? (@default = Create(null));
            }
        }

        /// <summary>
        /// The context made current on this thread, else the default context.
        /// </summary>
        public static NodeContext Current => current ?? Default;

        /// <summary>
        /// The root of the current context.
        /// </summary>
        public static NodeContext CurrentRoot => Current.Root;

        public NodeContext Parent { get; }

        public NodeContext Root
        {
            get
            {
                var c = this;
                while (c.Parent != null)
                    c = c.Parent;
                return c;
            }
        }

        public AppHost AppHost { get; }

        public NodePath Path { get; }

        public string DocumentId { get; }

        public string PersistentId { get; }

        public uint TracingId { get; }

        public Type Witness { get; }

        public bool IsImmutable { get; }

        /// <summary>
        /// True for a sub context: the node was created by its parent node, not as a root.
        /// </summary>
        public bool IsCreatedByParents => Parent != null;

        public string DefinitionDocumentId { get; }

        public string DefinitionId { get; }

        public NodeContext CreateSubContext(string documentId, string persistentId, uint tracingId = 0, Type witness = null)
        {
            return new NodeContext(this, AppHost, tracingId != 0 ? Path.Push(new UniqueId(documentId, persistentId), tracingId) : Path, documentId, persistentId,
                tracingId, witness ?? Witness, IsImmutable, DefinitionDocumentId, DefinitionId);
        }

        public NodeContext CreateSubContext(uint tracingId)
        {
            return CreateSubContext(DocumentId, PersistentId, tracingId, Witness);
        }

        public NodeContext WithIsImmutable(bool isImmutable)
        {
            if (isImmutable == IsImmutable)
                return this;
            return new NodeContext(Parent, AppHost, Path, DocumentId, PersistentId, TracingId, Witness, isImmutable,
                DefinitionDocumentId, DefinitionId);
        }

        /// <summary>
        /// Tags the context with the definition (document and element) of the node created in it.
        /// </summary>
        public NodeContext WithDefinitionId(string documentId, string persistentId)
        {
            if (documentId == DefinitionDocumentId && persistentId == DefinitionId)
                return this;
            return new NodeContext(Parent, AppHost, Path, DocumentId, PersistentId, TracingId, Witness, IsImmutable,
                documentId, persistentId);
        }

        /// <summary>
        /// Makes this context current on this thread (and its app host, if none is); disposing the subscription
        /// restores the previous one.
        /// </summary>
        public CurrentSubscription MakeCurrent()
        {
            return new CurrentSubscription(this);
        }

        public override string ToString() => $"{DocumentId}/{PersistentId} ({Path})";

        public struct CurrentSubscription : IDisposable
        {
            readonly NodeContext previous;
            readonly bool active;
            AppHost.Frame hostFrame;

            internal CurrentSubscription(NodeContext context)
            {
                previous = current;
                current = context;
                active = true;
                hostFrame = context.AppHost != null ? context.AppHost.MakeCurrentIfNone() : default;
            }

            public void Dispose()
            {
                if (!active)
                    return;
                hostFrame.Dispose();
                current = previous;
            }
        }
    }
}
