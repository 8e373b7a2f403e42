/*
 * Holds the outcome of merging one item: the merged item, the file path, an XML element and flags
 * for saving and for message severities. Create copies its inputs, asks the merged item three
 * times whether it holds messages of Error, Warning and Info severity, and sets Ran_Already from a
 * static slot. MarkSaved later sets Got_Saved in place, and Split and GetElement read the state
 * back while returning the same instance so calls can chain. The static slots hold constant values
 * that the static constructor fills before any instance method can read them.
 */
namespace _MergeVLDocs_.Main;

using System;
using System.Collections.Generic;
using System.Xml.Linq;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lang;
using VL.Lib.IO;

[Serializable]
[Element(TracingId = 55750u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "VvQ6rDVawnuNAL4k74MElc")]
public class MergeResult_C : VLObject, IDisposable
{
    [Element(TracingId = 55767u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "SNZFrmU59BcNc0hK6RLeWV", Name = "Merged Item")]
    public MergedItem_C Merged_Item;

    /// <summary>
    /// Source for Ran_Already in __Create__; the static constructor sets it to true.
    /// </summary>
    [Element(TracingId = 55799u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "M9ByZgr7tShObFXfPQ0IYL")]
    public static bool __slot_M9ByZgr7tShObFXfPQ0IYL;

    /// <summary>
    /// Source for Got_Saved in MarkSaved; the static constructor sets it to true.
    /// </summary>
    [Element(TracingId = 55807u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "IcPhmE3zZvoNj6u1fkbIZk")]
    public static bool __slot_IcPhmE3zZvoNj6u1fkbIZk;

    [Element(TracingId = 55784u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "RzAZBOoQlwNP55PvNntuNM", Name = "Ran Already")]
    public bool Ran_Already;

    [Element(TracingId = 55792u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "VrK3qcnd5R3Nq3SVdSz8Eq", Name = "Got Saved")]
    public bool Got_Saved;

    [Element(TracingId = 55840u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "CxRjdklxEqIN9HfhOyVKVN", Name = "Has Errors")]
    public bool Has_Errors;

    /// <summary>
    /// Severity that __Create__ uses to compute Has_Errors; parsed from "Error" in the static
    /// constructor.
    /// </summary>
    [Element(TracingId = 55846u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "MgjgxGVweveOY2UBbuBvZk")]
    public static MessageSeverity __slot_MgjgxGVweveOY2UBbuBvZk;

    [Element(TracingId = 55891u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "R5DcACmrctoOPuy7CNY8xx", Name = "Has Warnings")]
    public bool Has_Warnings;

    /// <summary>
    /// Severity that __Create__ uses to compute Has_Warnings; parsed from "Warning".
    /// </summary>
    [Element(TracingId = 55903u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "ESqNghsz5LqLLbXmRnnx3o")]
    public static MessageSeverity __slot_ESqNghsz5LqLLbXmRnnx3o;

    [Element(TracingId = 55976u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DPgucKsuXkfPQIpq11iKcP", Name = "Has Infos")]
    public bool Has_Infos;

    /// <summary>
    /// Severity that __Create__ uses to compute Has_Infos; parsed from "Info".
    /// </summary>
    [Element(TracingId = 55983u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "UUg19RO2SNQPBPHdZI55jA")]
    public static MessageSeverity __slot_UUg19RO2SNQPBPHdZI55jA;

    [Element(TracingId = 55760u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "BEga8ulnVrxO68wixPgkHj")]
    public XElement Element;

    [Element(TracingId = 55992u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "JpGlA5nqvEXMSQHAqSnB1J")]
    public Path File;

    /// <summary>
    /// Every parameter has a default, so a bare (context, identity) call yields null references,
    /// false flags and default(Path), which __Create__ or __CreateDefault__ then overwrite.
    /// </summary>
    public MergeResult_C(NodeContext __context__, uint __identity__, XElement Element = default(XElement), MergedItem_C Merged_Item = default(MergedItem_C), bool Ran_Already = false, bool Got_Saved = false, bool Has_Errors = false, bool Has_Warnings = false, bool Has_Infos = false, Path File = default(Path))
         : base(__context__, __identity__)
    {
        this.Element = Element;
        this.Merged_Item = Merged_Item;
        this.Ran_Already = Ran_Already;
        this.Got_Saved = Got_Saved;
        this.Has_Errors = Has_Errors;
        this.Has_Warnings = Has_Warnings;
        this.Has_Infos = Has_Infos;
        this.File = File;
    }

    /// <summary>
    /// Each field takes the dictionary's value if its name is a key and keeps its current value
    /// otherwise. For example, values = {"Got_Saved": true} passes the other seven fields
    /// unchanged, and __WITH__ decides whether to copy or mutate.
    /// </summary>
    protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
    {
        return __WITH__(CompilationHelper.GetValueOrExisting<XElement>(values, "Element", ref this.Element),
                        CompilationHelper.GetValueOrExisting<MergedItem_C>(values, "Merged_Item", ref this.Merged_Item),
                        CompilationHelper.GetValueOrExisting<bool>(values, "Ran_Already", ref this.Ran_Already),
                        CompilationHelper.GetValueOrExisting<bool>(values, "Got_Saved", ref this.Got_Saved),
                        CompilationHelper.GetValueOrExisting<bool>(values, "Has_Errors", ref this.Has_Errors),
                        CompilationHelper.GetValueOrExisting<bool>(values, "Has_Warnings", ref this.Has_Warnings),
                        CompilationHelper.GetValueOrExisting<bool>(values, "Has_Infos", ref this.Has_Infos),
                        CompilationHelper.GetValueOrExisting<Path>(values, "File", ref this.File));
    }

    internal MergeResult_C __WITH__(XElement Element, MergedItem_C Merged_Item, bool Ran_Already, bool Got_Saved, bool Has_Errors, bool Has_Warnings, bool Has_Infos, Path File)
    {
        // In an immutable context the instance is never changed: an unchanged input returns this,
        // and any difference yields a new object with the same context and identity. In a mutable
        // context all eight fields are overwritten and the same object is returned.
        if (__GetContext__().IsImmutable)
        {
            // Element, Merged_Item and File are compared with ==, while the bools are compared
            // with Equals. A single differing field is enough to take the copy branch.
            if (Element == this.Element &&
                Merged_Item == this.Merged_Item &&
                Ran_Already.Equals(this.Ran_Already) &&
                Got_Saved.Equals(this.Got_Saved) &&
                Has_Errors.Equals(this.Has_Errors) &&
                Has_Warnings.Equals(this.Has_Warnings) &&
                Has_Infos.Equals(this.Has_Infos) &&
                File == this.File)
            {
                return this;
            }
            else
            {
                return new MergeResult_C(__GetContext__(), __GetIdentity__(), Element, Merged_Item, Ran_Already, Got_Saved, Has_Errors, Has_Warnings, Has_Infos, File);
            }
        }
        else
        {
            this.Element = Element;
            this.Merged_Item = Merged_Item;
            this.Ran_Already = Ran_Already;
            this.Got_Saved = Got_Saved;
            this.Has_Errors = Has_Errors;
            this.Has_Warnings = Has_Warnings;
            this.Has_Infos = Has_Infos;
            this.File = File;
            return this;
        }
    }

    [CreateNew]
    public static MergeResult_C Create(NodeContext Node_Context, MergedItem_C Merged_Item_In, [SerializedDefaultValue("C:\\dev\\MergeVLDocs", false)] Path File_In, XElement Element_In)
    {
        // Forces a mutable context so that __Create__ can assign fields directly. Later __WITH__
        // calls on this object then mutate it instead of copying it.
        Node_Context = Node_Context.WithIsImmutable(false);
        MergeResult_C __result__ = new MergeResult_C(Node_Context, NewIdentity());
        return __result__.__Create__(Node_Context, Merged_Item_In, File_In, Element_In);
    }

    public MergeResult_C __Create__(NodeContext Node_Context, MergedItem_C Merged_Item_In, [SerializedDefaultValue("C:\\dev\\MergeVLDocs", false)] Path File_In, XElement Element_In)
    {
        // Throws InsufficientExecutionStackException when the stack is nearly exhausted, instead
        // of overflowing during deep construction.
        System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
        // Resets every field to its default first; the assignments below then replace each one
        // with an input or a computed value.
        Element = _VL_Xml_.System.XML.XElement._Operations_.CreateDefault();
        Merged_Item = default;
        Ran_Already = default;
        Got_Saved = default;
        Has_Errors = default;
        Has_Warnings = default;
        Has_Infos = default;
        File = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
        var errorSeverity = __slot_MgjgxGVweveOY2UBbuBvZk;
        var warningSeverity = __slot_ESqNghsz5LqLLbXmRnnx3o;
        var infoSeverity = __slot_UUg19RO2SNQPBPHdZI55jA;
        var ranAlready = __slot_M9ByZgr7tShObFXfPQ0IYL;
        this.Merged_Item = Merged_Item_In;
        bool _Has_Errors;
        // The same query runs once per severity slot, so each flag is true only when
        // Merged_Item_In holds a message of exactly that severity. An item with only warnings
        // gives Has_Errors false, Has_Warnings true and Has_Infos false.
        MergedItem._Operations_.CompoundHasMessagesWithSeverity(Merged_Item_In, errorSeverity, out _Has_Errors);
        this.Has_Errors = _Has_Errors;
        bool _Has_Warnings;
        MergedItem._Operations_.CompoundHasMessagesWithSeverity(Merged_Item_In, warningSeverity, out _Has_Warnings);
        this.Has_Warnings = _Has_Warnings;
        bool _Has_Infos;
        MergedItem._Operations_.CompoundHasMessagesWithSeverity(Merged_Item_In, infoSeverity, out _Has_Infos);
        this.Has_Infos = _Has_Infos;
        this.File = File_In;
        this.Element = Element_In;
        // Copies the static slot (true unless it has been reassigned), marking that the merge ran.
        // Got_Saved stays false until MarkSaved is called.
        this.Ran_Already = ranAlready;
        return this;
    }

    /// <summary>
    /// Reads out a snapshot of seven fields and returns this unchanged. Element is not among them
    /// and is read through GetElement instead.
    /// </summary>
    public MergeResult_C Split(out Path File_Out, out MergedItem_C Merged_Item_Out, out bool Got_Saved_Out, out bool Ran_Already_Out, out bool Has_Infos_Out, out bool Has_Warnings_Out, out bool Has_Errors_Out)
    {
        var _File = this.File;
        var _Merged_Item = this.Merged_Item;
        var _Got_Saved = this.Got_Saved;
        var _Ran_Already = this.Ran_Already;
        var _Has_Infos = this.Has_Infos;
        var _Has_Warnings = this.Has_Warnings;
        var _Has_Errors = this.Has_Errors;
        File_Out = _File;
        Merged_Item_Out = _Merged_Item;
        Got_Saved_Out = _Got_Saved;
        Ran_Already_Out = _Ran_Already;
        Has_Infos_Out = _Has_Infos;
        Has_Warnings_Out = _Has_Warnings;
        Has_Errors_Out = _Has_Errors;
        return this;
    }

    public MergeResult_C MarkSaved()
    {
        // Writes the field directly rather than going through __WITH__, so this instance changes
        // even when its context is immutable.
        var gotSaved = __slot_IcPhmE3zZvoNj6u1fkbIZk;
        this.Got_Saved = gotSaved;
        return this;
    }

    public MergeResult_C GetElement(out XElement Element_Out)
    {
        var _Element = this.Element;
        Element_Out = _Element;
        return this;
    }

    /// <summary>
    /// Returns the instance as is; no state is recomputed.
    /// </summary>
    public MergeResult_C Update()
    {
        return this;
    }

    [CreateDefault]
    public static MergeResult_C CreateDefault()
    {
        // Uses the ambient NodeContext.Current made mutable, unlike Create, which takes its
        // context as a parameter.
        MergeResult_C __result__ = new MergeResult_C(NodeContext.Current.WithIsImmutable(false), NewIdentity());
        return __result__.__CreateDefault__();
    }

    /// <summary>
    /// Sets the same defaults as the start of __Create__, but computes no flags, so all three
    /// severity flags stay false.
    /// </summary>
    public MergeResult_C __CreateDefault__()
    {
        Element = _VL_Xml_.System.XML.XElement._Operations_.CreateDefault();
        Merged_Item = default;
        Ran_Already = default;
        Got_Saved = default;
        Has_Errors = default;
        Has_Warnings = default;
        Has_Infos = default;
        File = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
        return this;
    }

    /// <summary>
    /// Releases nothing, because the class owns no disposable resources.
    /// </summary>
    public void Dispose()
    {
    }

    void IDisposable.Dispose()
    {
        // Makes this object's context current before the public Dispose runs, so code reached from
        // Dispose sees the context that created the object.
        __GetContext__().MakeCurrent();
        this.Dispose();
    }

    /// <summary>
    /// Runs before any static slot is read, parsing the three severity names into MessageSeverity
    /// values and setting both boolean slots to true.
    /// </summary>
    static MergeResult_C()
    {
        __slot_M9ByZgr7tShObFXfPQ0IYL = true;
        __slot_IcPhmE3zZvoNj6u1fkbIZk = true;
        __slot_MgjgxGVweveOY2UBbuBvZk = CompilationHelper.DeserializeString<MessageSeverity>("Error");
        __slot_ESqNghsz5LqLLbXmRnnx3o = CompilationHelper.DeserializeString<MessageSeverity>("Warning");
        __slot_UUg19RO2SNQPBPHdZI55jA = CompilationHelper.DeserializeString<MessageSeverity>("Info");
    }
}
