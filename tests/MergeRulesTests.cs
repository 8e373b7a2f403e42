/*
 * Checks the three-way merge of VL documents on small XML snippets by passing base, local and
 * remote versions to the merge operations and reading back the merged value, the messages and the
 * branch each merged item records. The helpers wrap the out-parameter operations into tuples.
 * MergeAttribute merges one attribute, and MergeElement merges a whole element and gathers
 * messages from the whole item tree. BranchName reads the branch an item was taken from, and Ids
 * flattens child order into a comparable string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using _MergeVLDocs_.Main;
using VL.Lang;
using Xunit;
using Algo = _MergeVLDocs_.Main.MergeAlgo._Operations_;
using Lookup = _MergeVLDocs_.Main.MergeAlgo.Lookup._Operations_;

public class MergeRulesTests
{
    static XElement X(string xml) => XElement.Parse(xml);

    /// <summary>
    /// Starts from a default merged item, so the returned messages come only from this one
    /// attribute merge.
    /// </summary>
    static (string Value, List<Message> Messages) MergeAttribute(XAttribute b, XAttribute l, XAttribute r)
    {
        Algo.Merge_Attribute(b, l, r, MergedItem_C.CreateDefault(), out var result, out var item);
        item.Messages_(out var messages);
        return (result.Value, messages);
    }

    /// <summary>
    /// Returns the root item too, so tests can inspect which branch it and its children record.
    /// </summary>
    static (XElement Merged, MergedItem_C Item, List<Message> Messages) MergeElement(string b, string l, string r)
    {
        Algo.Merge_Element(X(b), X(l), X(r), MergedItem_C.CreateDefault(), out var merged, out var item);
        item.Descendents(out var descendents);
        // The root item and all its descendents are searched because a conflict on a nested
        // element, like the Pad's Bounds below, is expected among these messages.
        var messages = new[] { item }.Concat(descendents).SelectMany(i => { i.Messages_(out var m); return m; }).ToList();
        return (merged, item, messages);
    }

    static string BranchName(MergedItem_C item)
    {
        // Split yields five values; only the last one, the branch, is needed here.
        item.Split(out _, out _, out _, out _, out var branch);
        branch.Name(out var name);
        return name;
    }

    /// <summary>
    /// A child without an Id casts to null, which string.Join writes as an empty entry.
    /// </summary>
    static string Ids(XElement e) => string.Join(",", e.Elements().Select(c => (string)c.Attribute("Id")));

    [Fact]
    public void AttributeMergeTakesTheChangeOfWhicheverBranchMadeIt()
    {
        // Base 1, local 2, remote 1: only local changed, so its 2 is taken silently.
        var fromLocal = MergeAttribute(new XAttribute("Bounds", "1"), new XAttribute("Bounds", "2"), new XAttribute("Bounds", "1"));
        Assert.Equal("2", fromLocal.Value);
        Assert.Empty(fromLocal.Messages);

        var fromRemote = MergeAttribute(new XAttribute("Bounds", "1"), new XAttribute("Bounds", "1"), new XAttribute("Bounds", "3"));
        Assert.Equal("3", fromRemote.Value);
        Assert.Empty(fromRemote.Messages);
    }

    [Fact]
    public void AttributeChangedDifferentlyInBothBranchesIsAConflictWonByRemote_TheSameChangeIsNone()
    {
        // Base 1, local 2, remote 3: both changed differently, so remote's 3 wins, with one
        // Warning listing local, remote and base before the chosen value.
        var conflict = MergeAttribute(new XAttribute("Bounds", "1"), new XAttribute("Bounds", "2"), new XAttribute("Bounds", "3"));
        Assert.Equal("3", conflict.Value);
        var message = Assert.Single(conflict.Messages);
        Assert.Equal(MessageSeverity.Warning, message.Severity);
        Assert.Equal("Bounds: [Local 2] [Remote 3] [Base 1] ---> Remote: 3", message.What);

        // Both branches made the same change to 3, which counts as no conflict.
        var same = MergeAttribute(new XAttribute("Bounds", "1"), new XAttribute("Bounds", "3"), new XAttribute("Bounds", "3"));
        Assert.Equal("3", same.Value);
        Assert.Empty(same.Messages);
    }

    [Fact]
    public void LanguageVersionConflictTakesTheHigherVersionWithAnInfo_UnparsedVersionsKeepLocal_NamespaceDeclarationsKeepBase()
    {
        // 2021.4.12.0 is higher than 2021.4.10.0, so local's version is taken, and an Info rather
        // than a Warning reports it as Merged.
        var version = MergeAttribute(new XAttribute("LanguageVersion", "2021.4.0.0"), new XAttribute("LanguageVersion", "2021.4.12.0"), new XAttribute("LanguageVersion", "2021.4.10.0"));
        Assert.Equal("2021.4.12.0", version.Value);
        var message = Assert.Single(version.Messages);
        Assert.Equal(MessageSeverity.Info, message.Severity);
        Assert.EndsWith("---> Merged: 2021.4.12.0", message.What);

        // Neither "beta" nor "gamma" parses as a version, so the local value is kept.
        var unparsed = MergeAttribute(new XAttribute("LanguageVersion", "2021.4.0.0"), new XAttribute("LanguageVersion", "beta"), new XAttribute("LanguageVersion", "gamma"));
        Assert.Equal("beta", unparsed.Value);

        var p = XNamespace.Xmlns + "p";
        // An xmlns declaration keeps its base value even though both branches changed it.
        var declaration = MergeAttribute(new XAttribute(p, "property"), new XAttribute(p, "local"), new XAttribute(p, "remote"));
        Assert.Equal("property", declaration.Value);
    }

    [Fact]
    public void ElementMergeMergesChildrenByIdAndPropertiesAsWholeValues()
    {
        // Node's Bounds changes only on local and its NodeReference Choice only on remote, while
        // Pad's Bounds changes on both (5 to 6 and 7).
        const string b = @"<Canvas xmlns:p=""property"" Id=""C""><Node Id=""N"" Bounds=""1""><p:NodeReference><Choice Name=""Add"" /></p:NodeReference></Node><Pad Id=""P"" Bounds=""5"" /></Canvas>";
        const string l = @"<Canvas xmlns:p=""property"" Id=""C""><Node Id=""N"" Bounds=""2""><p:NodeReference><Choice Name=""Add"" /></p:NodeReference></Node><Pad Id=""P"" Bounds=""6"" /></Canvas>";
        const string r = @"<Canvas xmlns:p=""property"" Id=""C""><Node Id=""N"" Bounds=""1""><p:NodeReference><Choice Name=""Sub"" /></p:NodeReference></Node><Pad Id=""P"" Bounds=""7"" /></Canvas>";
        var (merged, _, messages) = MergeElement(b, l, r);

        var node = merged.Element("Node");
        Assert.Equal("2", (string)node.Attribute("Bounds"));
        // The property element p:NodeReference is taken whole from remote, so its Choice reads
        // Sub.
        Assert.Equal("Sub", (string)node.Element(XName.Get("NodeReference", "property")).Element("Choice").Attribute("Name"));
        Assert.Equal("7", (string)merged.Element("Pad").Attribute("Bounds"));
        // Only the Pad produces a message; the Node's one-sided changes merge quietly.
        Assert.Equal("Bounds: [Local 6] [Remote 7] [Base 5] ---> Remote: 7", Assert.Single(messages).What);
    }

    [Fact]
    public void ElementMergeKeepsChildrenAddedInEitherBranchAndDropsDeletedOnes_WarningWhenTheOtherChangedThem()
    {
        // Local deletes B and adds L, and remote deletes D and adds R; the expected A,R,L follows
        // remote's order without B, then appends local's L.
        const string b = @"<Canvas xmlns:p=""property"" Id=""C""><Node Id=""A"" Bounds=""1"" /><Node Id=""B"" Bounds=""1"" /><Node Id=""D"" Bounds=""1"" /></Canvas>";
        const string l = @"<Canvas Id=""C""><Node Id=""A"" Bounds=""1"" /><Node Id=""D"" Bounds=""1"" /><Node Id=""L"" Bounds=""1"" /></Canvas>";
        const string r = @"<Canvas Id=""C""><Node Id=""A"" Bounds=""1"" /><Node Id=""B"" Bounds=""1"" /><Node Id=""R"" Bounds=""1"" /></Canvas>";
        var deletions = MergeElement(b, l, r);
        Assert.Equal("A,R,L", Ids(deletions.Merged));
        Assert.Empty(deletions.Messages);

        // Remote keeps B but changes its Bounds to 9 while local deletes it: B is still dropped,
        // but with a Warning.
        const string changed = @"<Canvas xmlns:p=""property"" Id=""C""><Node Id=""A"" Bounds=""1"" /><Node Id=""B"" Bounds=""9"" /><Node Id=""D"" Bounds=""1"" /></Canvas>";
        var deletedButChanged = MergeElement(b, l, changed);
        Assert.Equal("A,D,L", Ids(deletedButChanged.Merged));
        var message = Assert.Single(deletedButChanged.Messages);
        Assert.Equal(MessageSeverity.Warning, message.Severity);
        Assert.Contains("got deleted even though it got changed on Remote", message.What);
    }

    [Fact]
    public void LookupFindsElementsByIdBeforePropertyName_ElementsWithNeitherAndAttributesOfNoSuchNameAreNotFound()
    {
        // Index 0 is Pin Id 1 Name a, 1 is p:Size Id 2, 2 is p:Color with no Id, and 3 is Pin Id 3
        // Name b.
        var children = X(@"<Node xmlns:p=""property""><Pin Id=""1"" Name=""a"" /><p:Size Id=""2"" /><p:Color /><Pin Id=""3"" Name=""b"" /></Node>").Elements().ToList();

        // Id 3 selects children[3] even though Name a matches children[0].
        Lookup.Lookup_Element(children, X(@"<Pin Id=""3"" Name=""a"" />"), out var byId, out var foundById);
        Assert.True(foundById);
        Assert.Same(children[3], byId);

        // With no Id, the property element's name p:Color finds children[2].
        Lookup.Lookup_Element(children, X(@"<p:Color xmlns:p=""property"" Value=""red"" />"), out var byName, out var foundByName);
        Assert.True(foundByName);
        Assert.Same(children[2], byName);

        // Id 9 matches nothing, and the matching name p:Size of children[1] is not used as a
        // fallback.
        Lookup.Lookup_Element(children, X(@"<p:Size xmlns:p=""property"" Id=""9"" />"), out _, out var idWins);
        Assert.False(idWins);

        // An element with neither an Id nor a property name is not found, even though children[0]
        // has the same Name.
        Lookup.Lookup_Element(children, X(@"<Pin Name=""a"" />"), out _, out var neither);
        Assert.False(neither);

        Lookup.Lookup_Attribute(children[0].Attributes(), new XAttribute("Bounds", "1"), out _, out var noAttribute);
        Assert.False(noAttribute);
    }

    [Fact]
    public void ChildOrderFollowsTheBranchThatReorderedAndAppendsTheOtherBranchsNewChildrenUnderItsName()
    {
        // The reordered version moves D from last to first.
        const string b = @"<Canvas Id=""C""><Node Id=""A"" /><Node Id=""B"" /><Node Id=""D"" /></Canvas>";
        const string reordered = @"<Canvas Id=""C""><Node Id=""D"" /><Node Id=""A"" /><Node Id=""B"" /></Canvas>";

        // Only local reorders, so the merge follows its order and the root item records Local.
        var local = MergeElement(b, reordered, b);
        Assert.Equal("D,A,B", Ids(local.Merged));
        Assert.Equal("Local", BranchName(local.Item));

        var remote = MergeElement(b, b, reordered);
        Assert.Equal("D,A,B", Ids(remote.Merged));
        Assert.Equal("Remote", BranchName(remote.Item));

        const string localAdds = @"<Canvas Id=""C""><Node Id=""A"" /><Node Id=""B"" /><Node Id=""D"" /><Node Id=""L"" /></Canvas>";
        // Local only appends L while remote reorders: remote's order wins and L is appended after
        // it.
        var both = MergeElement(b, localAdds, reordered);
        Assert.Equal("D,A,B,L", Ids(both.Merged));
        Assert.Equal("Remote", BranchName(both.Item));
        both.Item.Children_(out var items);
        // Split's fourth value is the merged node, which is matched here by its Id.
        var added = items.Single(i => { i.Split(out _, out _, out _, out var m, out _); return (string)((m as XElement)?.Attribute("Id")) == "L"; });
        Assert.Equal("Local", BranchName(added));
    }
}
