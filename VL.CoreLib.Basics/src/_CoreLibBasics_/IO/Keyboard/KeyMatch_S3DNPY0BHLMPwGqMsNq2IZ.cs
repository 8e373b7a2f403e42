using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;

namespace _CoreLibBasics_.IO.Keyboard
{
    using WFKeys = global::System.Windows.Forms.Keys;

    /// <summary>
    /// Matches the held keys against the key names of Keys_In (one name, or several joined by
    /// "+" or ","). The match is exact: a key that is held but not named prevents it.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "S3DNPY0BHLMPwGqMsNq2IZ")]
    public class KeyMatch_S3DNPY0BHLMPwGqMsNq2IZ : VLObject
    {
        string keyNames;
        ImmutableHashSet<WFKeys> keys = ImmutableHashSet<WFKeys>.Empty;

        public KeyMatch_S3DNPY0BHLMPwGqMsNq2IZ(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return this;
        }

        [CreateNew]
        public static KeyMatch_S3DNPY0BHLMPwGqMsNq2IZ Create(NodeContext Node_Context)
        {
            return new KeyMatch_S3DNPY0BHLMPwGqMsNq2IZ(Node_Context, VLObject.NewIdentity());
        }

        [CreateDefault]
        public static KeyMatch_S3DNPY0BHLMPwGqMsNq2IZ CreateDefault()
        {
            return new KeyMatch_S3DNPY0BHLMPwGqMsNq2IZ(NodeContext.Current, VLObject.NewIdentity());
        }

        /// <summary>
        /// Is_Down_Out is true while exactly the named keys are held. No names, or a name that is
        /// no key, never match.
        /// </summary>
        public KeyMatch_S3DNPY0BHLMPwGqMsNq2IZ Update(ImmutableHashSet<WFKeys> Pressed_Keys_In, string Keys_In, out bool Is_Down_Out)
        {
            if (Keys_In != keyNames)
            {
                keyNames = Keys_In;
                keys = Parse(Keys_In);
            }
            Is_Down_Out = keys.Count > 0 && Pressed_Keys_In != null && Pressed_Keys_In.SetEquals(keys);
            return this;
        }

        static ImmutableHashSet<WFKeys> Parse(string names)
        {
            var builder = ImmutableHashSet.CreateBuilder<WFKeys>();
            foreach (var name in (names ?? "").Split('+', ','))
            {
                if (name.Trim().Length == 0)
                    continue;
                if (!Enum.TryParse(name.Trim(), true, out WFKeys key))
                    return ImmutableHashSet<WFKeys>.Empty;
                builder.Add(key);
            }
            return builder.ToImmutable();
        }
    }
}
