/*
 * Builds the default style for Elementa components as a dictionary of property wrappers keyed by
 * name. Update reads default values and StyleProperties keys from static fields and passes each
 * key and value pair through its own property node. For each layer's two paint entries, it first
 * runs a Fill or Stroke node to make the paint. The results form a background group of 7, a
 * foreground group of 8 and a text group of 9, which are joined in that order and keyed by each
 * property's name. Instances come from Create or CreateDefault on an immutable context, so Update
 * returns a new object whenever a child node or group changes, and callers must keep the returned
 * instance.
 */
using System;
using SkiaSharp;

namespace _VL_Elementa_Component_Style_.Elementa.Component.Utils
{
    [System.Serializable]
    [global::VL.Core.ElementAttribute(TracingId = 279545u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "DrbpJHBfV50MUoDCltSGIM")]
    public partial class StylePropertiesFactory_R : global::VL.Core.VLObject, IDisposable
    {
        /// <summary>
        /// Empty marker type, passed as the owner type to every CreateSubContext call in
        /// __Create__, so each child context is tied to this class rather than to a caller.
        /// </summary>
        private struct __WITNESS__ { }
        /// <summary>
        /// Cache for CreateDefault. It stays null until the first CreateDefault call, and that
        /// call's result is then handed out for all later calls.
        /// </summary>
        private static StylePropertiesFactory_R __DEFAULT__;

        /// <summary>
        /// Background enabled value (true). Like every __slot_ field here it is public and static,
        /// so all instances share it, and Update reads it again on each call; an outside write
        /// changes what the next Update of any instance wraps.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279623u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Q8MWB2ZmdtKQJIlJGdg8a6")]
        public static bool __slot_Q8MWB2ZmdtKQJIlJGdg8a6;
        /// <summary>
        /// Background color value, opaque dark gray with 0.2 on each RGB channel and alpha 1. It is
        /// wrapped under the Background_Color key.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279629u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "CvWjtOGnKMXMQCjdeLgdVI")]
        public static global::Stride.Core.Mathematics.Color4 __slot_CvWjtOGnKMXMQCjdeLgdVI;
        /// <summary>
        /// Background padding value, held as the string "0" rather than a number. It reaches the
        /// property node unparsed, under the Background_Padding key.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279756u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Neg7xiPvgPpNecu4KsISCY")]
        public static string __slot_Neg7xiPvgPpNecu4KsISCY;
        /// <summary>
        /// Background stroke enabled value (false), wrapped under the Background_Stroke_Enabled
        /// key.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279904u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NwuRHt7OQl5Negoq79I7IZ")]
        public static bool __slot_NwuRHt7OQl5Negoq79I7IZ;
        /// <summary>
        /// Background stroke color value, opaque gray with about 0.37 per RGB channel, wrapped
        /// under the Background_Stroke_Color key.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279916u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TMnP9uRDPtzL6tLSHd0gBI")]
        public static global::Stride.Core.Mathematics.Color4 __slot_TMnP9uRDPtzL6tLSHd0gBI;
        /// <summary>
        /// Key Text_Style, paired in Update with the SKTypefaceStyle value held in
        /// __slot_HaKAkX5AJrJNiU94NRvjxr.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279924u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HlzosHI7r04LBFQrRsclIq")]
        public static global::Elementa.StyleProperties __slot_HlzosHI7r04LBFQrRsclIq;
        /// <summary>
        /// Key Text_Size, paired with the float text size held in __slot_NEPuqkskOvGPfhfiPttdTz.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279934u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Dphzao28y99ORLDBsfM6zr")]
        public static global::Elementa.StyleProperties __slot_Dphzao28y99ORLDBsfM6zr;
        /// <summary>
        /// Key Text_Color, paired with the light gray text color held in
        /// __slot_Un3rVI801CRO3WdW1UbMZr.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279941u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "A72xIM9wlBpMYb5T4nfAnR")]
        public static global::Elementa.StyleProperties __slot_A72xIM9wlBpMYb5T4nfAnR;
        /// <summary>
        /// Key Text_LineHeight, paired with the line height factor 1.5 held in
        /// __slot_ExAEq30XmjQO7SjnRakI4L.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279947u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Gky6lLs4H26M56T9ud4uaY")]
        public static global::Elementa.StyleProperties __slot_Gky6lLs4H26M56T9ud4uaY;
        /// <summary>
        /// Key Text_FamilyName. Unlike the other text keys, its value does not come from a slot but
        /// from the TextFamilyName_R node fed with DefaultFamilyName.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279956u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "LsQeY2sQPWyPY9qJnK0Way")]
        public static global::Elementa.StyleProperties __slot_LsQeY2sQPWyPY9qJnK0Way;
        /// <summary>
        /// Key deserialized from the exact string "Text_HorizonalAlignment"; it is paired with the
        /// SKTextAlign value in __slot_TZW5C5EIxn2MoZV72Txu8s.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279964u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NMLnA7VlLYHMEUF4ajWemw")]
        public static global::Elementa.StyleProperties __slot_NMLnA7VlLYHMEUF4ajWemw;
        /// <summary>
        /// Key Text_VerticalAlignment, paired with the VerticalTextAlignment value in
        /// __slot_AD7DAGA1tWhMRxExFneNeQ.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279969u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "N0eGpLB1FH0QB8J7SO7oIC")]
        public static global::Elementa.StyleProperties __slot_N0eGpLB1FH0QB8J7SO7oIC;
        /// <summary>
        /// Key Text_Enabled, paired with the true flag in __slot_TOBr17KZlWgPNvx4AtisP5.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279971u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "E6GlRuE47P4PTOTWGGmRyH")]
        public static global::Elementa.StyleProperties __slot_E6GlRuE47P4PTOTWGGmRyH;
        /// <summary>
        /// Key Text_Padding, paired with the string ".02" in __slot_Gg33vTfsanAPLVKhlgIrg6.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279978u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Kf5eXsXFvQfPOctqW4I5Sr")]
        public static global::Elementa.StyleProperties __slot_Kf5eXsXFvQfPOctqW4I5Sr;
        /// <summary>
        /// Key Foreground_Enabled, paired with the true flag in __slot_OGNHh5CeUZhL46Z4M5El4K.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279986u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "JxGdXRPgGyHQDV6XbbwIdx")]
        public static global::Elementa.StyleProperties __slot_JxGdXRPgGyHQDV6XbbwIdx;
        /// <summary>
        /// Key Foreground_Color, paired with the mid gray in __slot_PCTePskdoU8NNMLj13iiWg.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279994u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MsEUOK4xh8AMghFdWdJrga")]
        public static global::Elementa.StyleProperties __slot_MsEUOK4xh8AMghFdWdJrga;
        /// <summary>
        /// Key Foreground_Stroke_Enabled, paired with the false flag in
        /// __slot_PmhirzhRUIlMicQPK6yVD1.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279999u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "FcbCBzkbJ5VM6GjaKOAdi7")]
        public static global::Elementa.StyleProperties __slot_FcbCBzkbJ5VM6GjaKOAdi7;
        /// <summary>
        /// Key Foreground_Stroke_Color, paired with the gray in __slot_Ca9pF4dSw8EMWEWxxcGMNa.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280005u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NPZNtgkKy9DO7nrmnPVGSz")]
        public static global::Elementa.StyleProperties __slot_NPZNtgkKy9DO7nrmnPVGSz;
        /// <summary>
        /// Key Foreground_Padding, paired with the string "0" in __slot_QwP5o6jjH5GP6x3GCwtW0Q.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280015u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "LGyukNMTQSkMIOx5zGEz50")]
        public static global::Elementa.StyleProperties __slot_LGyukNMTQSkMIOx5zGEz50;
        /// <summary>
        /// Key Foreground_Highlight_Color, paired with the light gray in
        /// __slot_TowSQkGpwQSPzShfQHkzT1.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280026u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "UmFwFaBQdVpLFGJVFXTQ3e")]
        public static global::Elementa.StyleProperties __slot_UmFwFaBQdVpLFGJVFXTQ3e;
        /// <summary>
        /// Key Foreground_Paint. Its value is not a slot but the paint made each Update by the
        /// foreground Fill node.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280032u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "LeyLv53xYcWPYIKYZTtIc2")]
        public static global::Elementa.StyleProperties __slot_LeyLv53xYcWPYIKYZTtIc2;
        /// <summary>
        /// Key Foreground_Stroke_Paint. Its value is the paint made each Update by the foreground
        /// Stroke node.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280036u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "BSsW5jifxGINogSWLLreY1")]
        public static global::Elementa.StyleProperties __slot_BSsW5jifxGINogSWLLreY1;
        /// <summary>
        /// Key Background_Stroke_Enabled, paired with the false flag in
        /// __slot_NwuRHt7OQl5Negoq79I7IZ.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280039u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "AsuOLABqETdQALWQ30IOvz")]
        public static global::Elementa.StyleProperties __slot_AsuOLABqETdQALWQ30IOvz;
        /// <summary>
        /// Key Background_Padding, paired with the string "0" in __slot_Neg7xiPvgPpNecu4KsISCY.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280045u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "KXkD0u6HB2FLLLjGvn9PPN")]
        public static global::Elementa.StyleProperties __slot_KXkD0u6HB2FLLLjGvn9PPN;
        /// <summary>
        /// Key Background_Enabled, paired with the true flag in __slot_Q8MWB2ZmdtKQJIlJGdg8a6.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280051u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "EoOXKWj6XJlLLtdLDsxe3J")]
        public static global::Elementa.StyleProperties __slot_EoOXKWj6XJlLLtdLDsxe3J;
        /// <summary>
        /// Key Background_Color, paired with the dark gray in __slot_CvWjtOGnKMXMQCjdeLgdVI.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280055u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "J1bTa9d7uqLLVhgGLCXxpH")]
        public static global::Elementa.StyleProperties __slot_J1bTa9d7uqLLVhgGLCXxpH;
        /// <summary>
        /// Key Background_Stroke_Color, paired with the gray in __slot_TMnP9uRDPtzL6tLSHd0gBI.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280059u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "JTcowEKuPiaL1LLC5zDEll")]
        public static global::Elementa.StyleProperties __slot_JTcowEKuPiaL1LLC5zDEll;
        /// <summary>
        /// Key Background_Paint. Its value is the paint made each Update by the background Fill
        /// node.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280063u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "OBrwZm8lOYvNrGJFowTucc")]
        public static global::Elementa.StyleProperties __slot_OBrwZm8lOYvNrGJFowTucc;
        /// <summary>
        /// Key Background_Stroke_Paint. Its value is the paint made each Update by the background
        /// Stroke node.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280070u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HTJdykH0xFCNWXwL5s5gqc")]
        public static global::Elementa.StyleProperties __slot_HTJdykH0xFCNWXwL5s5gqc;
        /// <summary>
        /// Foreground enabled value (true). The foreground, like the background, starts enabled.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280250u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "OGNHh5CeUZhL46Z4M5El4K")]
        public static bool __slot_OGNHh5CeUZhL46Z4M5El4K;
        /// <summary>
        /// Foreground color value, opaque mid gray with 0.5 on each RGB channel.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280256u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PCTePskdoU8NNMLj13iiWg")]
        public static global::Stride.Core.Mathematics.Color4 __slot_PCTePskdoU8NNMLj13iiWg;
        /// <summary>
        /// Foreground padding, the string "0", passed on unparsed like the background padding.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280289u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "QwP5o6jjH5GP6x3GCwtW0Q")]
        public static string __slot_QwP5o6jjH5GP6x3GCwtW0Q;
        /// <summary>
        /// Foreground stroke enabled value (false), so both layers start without an enabled stroke.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280378u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PmhirzhRUIlMicQPK6yVD1")]
        public static bool __slot_PmhirzhRUIlMicQPK6yVD1;
        /// <summary>
        /// Foreground stroke color value, the same gray of about 0.37 per channel as the background
        /// stroke color.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280382u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Ca9pF4dSw8EMWEWxxcGMNa")]
        public static global::Stride.Core.Mathematics.Color4 __slot_Ca9pF4dSw8EMWEWxxcGMNa;
        /// <summary>
        /// Foreground highlight color, opaque light gray with about 0.8 per RGB channel. It goes
        /// only into the foreground group; the background group has no highlight entry.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280626u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TowSQkGpwQSPzShfQHkzT1")]
        public static global::Stride.Core.Mathematics.Color4 __slot_TowSQkGpwQSPzShfQHkzT1;
        /// <summary>
        /// Text enabled value (true).
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280752u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TOBr17KZlWgPNvx4AtisP5")]
        public static bool __slot_TOBr17KZlWgPNvx4AtisP5;
        /// <summary>
        /// Text style value, SKTypefaceStyle Normal, read from its name in the static constructor.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281318u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HaKAkX5AJrJNiU94NRvjxr")]
        public static SKTypefaceStyle __slot_HaKAkX5AJrJNiU94NRvjxr;
        /// <summary>
        /// Text size as a float of about 0.1. It is passed on without any scaling here.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281336u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "NEPuqkskOvGPfhfiPttdTz")]
        public static float __slot_NEPuqkskOvGPfhfiPttdTz;
        /// <summary>
        /// Text color value, opaque near-white with about 0.9 per RGB channel.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281349u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Un3rVI801CRO3WdW1UbMZr")]
        public static global::Stride.Core.Mathematics.Color4 __slot_Un3rVI801CRO3WdW1UbMZr;
        /// <summary>
        /// Text line height value 1.5.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281370u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "ExAEq30XmjQO7SjnRakI4L")]
        public static float __slot_ExAEq30XmjQO7SjnRakI4L;
        /// <summary>
        /// Horizontal text alignment, SKTextAlign Left.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281377u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "TZW5C5EIxn2MoZV72Txu8s")]
        public static SKTextAlign __slot_TZW5C5EIxn2MoZV72Txu8s;
        /// <summary>
        /// Vertical text alignment, VerticalTextAlignment Bottom.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281389u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "AD7DAGA1tWhMRxExFneNeQ")]
        public static global::VL.Skia.VerticalTextAlignment __slot_AD7DAGA1tWhMRxExFneNeQ;
        /// <summary>
        /// Text padding held as the string ".02". Both padding slots are strings, so a consumer
        /// must parse them.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281410u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Gg33vTfsanAPLVKhlgIrg6")]
        public static string __slot_Gg33vTfsanAPLVKhlgIrg6;

        /// <summary>
        /// Background group from the last Update, holding 7 property wrappers. The next Update
        /// gives it back to the collection builder, and __WITH__ compares against it to decide
        /// whether this instance can be reused.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 2101908744u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "IFyu1phVthKPAzJGKe4w0DJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> __pin_group_Input_IFyu1phVthKPAzJGKe4w0D;

        /// <summary>
        /// Foreground group from the last Update (8 property wrappers). It is used the same way in
        /// the next Update's builder and in the __WITH__ comparison.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 300127931u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Rw1ZtoI3xc3M18sniV0v6BJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> __pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B;

        /// <summary>
        /// Text group from the last Update (9 property wrappers). It is used the same way.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 647417797u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "AEOm42BWhZWPry6efmO7aDJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
        public global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> __pin_group_Input_AEOm42BWhZWPry6efmO7aD;

        /// <summary>
        /// Property node that wraps the background enabled flag under its key.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279556u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "M0RX9bu8RQPZER0VGxdKI0", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5;

        /// <summary>
        /// Property node that wraps the background color.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279595u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Aa8aTmdjVTmD1Uy9IjicZc", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd;

        /// <summary>
        /// Property node that wraps the background padding string.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279717u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "BIOOIBzu7AoPwezBOoFZEH", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE;

        /// <summary>
        /// Property node that wraps the background stroke enabled flag.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279843u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "InaP7zOXfxwBeOdUABDeju", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__IncI2hSRxviMmHbNOWNgob;

        /// <summary>
        /// Property node that wraps the background stroke color.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 279871u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "VMOV6EyydjzTNM2oVZSzAv", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm;

        /// <summary>
        /// Property node that wraps the paint coming out of the background Fill node.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280077u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "IaxQ3spKAL9Gl51aDh2rXW", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF;

        /// <summary>
        /// Fill node that makes the background paint from a default paint, a default color and a
        /// null shader on every Update.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280110u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "LRamJ75UblZTSiIQP1FwFm", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.Graphics.Skia.Paint.Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_LRcnT15FtnZQPxAGX9PzMt;

        /// <summary>
        /// Property node that wraps the paint coming out of the background Stroke node.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280128u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "VhJAKGxrvomNAjP4rMRROX", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ;

        /// <summary>
        /// Stroke node that makes the background stroke paint: width 0.01, Miter join, Butt cap,
        /// miter 0.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280166u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "FgPuphcKNGWPnRScwXOVxm", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 Stroke_FgPuphcKNGWPnRScwXOVxm;

        /// <summary>
        /// Property node that wraps the foreground enabled flag.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280194u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "HEBDObNWJWTLmuUiJVLPm7", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7;

        /// <summary>
        /// Property node that wraps the foreground color.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280226u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "OGLtQsYkuGTXNjCXbj56vo", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__OGWwXyJlpHDQOsKYar46xd;

        /// <summary>
        /// Property node that wraps the foreground padding string.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280265u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "UG2DA1cTp6XX6MKOE7kesJ", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL;

        /// <summary>
        /// Property node that wraps the foreground stroke enabled flag.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280331u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Nl376DqTGijAH9nw5LanAJ", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__Nl018SiSBavME4ek8NcnMD;

        /// <summary>
        /// Property node that wraps the foreground stroke color.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280357u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PZNvBJSJJGyNVuIXNxMvFi", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi;

        /// <summary>
        /// Property node that wraps the paint coming out of the foreground Fill node.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280392u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "GWectysYr92IfQ1uul7s3x", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__GWzfwheDq71NsK5xkx0g8x;

        /// <summary>
        /// Fill node for the foreground paint, fed the same default inputs as the background Fill
        /// node.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280427u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "GlyK2esjZ43BKdsXNfwaZf", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.Graphics.Skia.Paint.Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_GlxM3bgxK20LDweJQmqkQj;

        /// <summary>
        /// Property node that wraps the paint coming out of the foreground Stroke node.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280462u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PUmLT0fO5E4ICWe5uAWsmB", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ;

        /// <summary>
        /// Stroke node for the foreground stroke paint, with the same width, join, cap and miter as
        /// the background one.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280511u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MSoI1abRjJAKQPkH5qmFDa", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 Stroke_MSvU0zuZiETNDKdZ1stUUs;

        /// <summary>
        /// Property node that wraps the foreground highlight color.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280571u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MMgk3kh6pxvW0aMLKyL20j", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__MMug1hl4voyL7oTDFuD49t;

        /// <summary>
        /// Property node that wraps the text enabled flag.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280640u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PLLRWGEmHXsCp12y6eoiC4", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5;

        /// <summary>
        /// Property node that wraps the text typeface style.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280693u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "RKiUboR9R3sBLbxqlc61X6", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__RKiCdgK4M1pQMmgauc12M4;

        /// <summary>
        /// Property node that wraps the text color.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280771u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "T2iK8pieGFwLSsY8RjN4oI", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC;

        /// <summary>
        /// Property node that wraps the text line height.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280924u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "JOCsYFPUaVPXHL0fMnGLIk", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn;

        /// <summary>
        /// Property node that wraps the vertical text alignment.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 280982u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "BBHGXYLT1F2C61qH5pdJpP", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK;

        /// <summary>
        /// Property node that wraps the text family name. Its value is the TextFamilyName_R
        /// instance returned by that node's Update.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281036u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "PNJfZifroGNOym196ZOpUa", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PNBgPcszkBLLjx466LPtWb;

        /// <summary>
        /// Property node that wraps the horizontal text alignment.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281095u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "UffSbkpOdBsSlqceU4HGM3", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5;

        /// <summary>
        /// Property node that wraps the text size.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281165u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "Dt6Cikd9L29BvRLXkUg4Fk", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk;

        /// <summary>
        /// Property node that wraps the text padding string.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281224u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "D7nrW0U03KvQqBGjm6HApw", IsManaged = true, IsAutoGenerated = true)]
        public global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh;

        /// <summary>
        /// Node fed the DefaultFamilyName font list on each Update. Its returned instance serves
        /// both as the family name property's value and as this field's next content.
        /// </summary>
        [global::VL.Core.ElementAttribute(TracingId = 281288u, DocumentId = "P6lMUGGLKYMNL8awB8aFok", PersistentId = "MKdc31fcNcTUAexs2zIRW7", IsManaged = true, IsAutoGenerated = true)]
        public TextFamilyName_R TextFamilyName_MKzo77rwNbAQEfdt6fDDN5;

        /// <summary>
        /// Join and cap settings for the background stroke, read from their names once when the
        /// type loads. Each Update copies them into locals before calling the Stroke node.
        /// </summary>
        private static SKStrokeJoin BackgroundStrokeJoin = global::VL.Core.CompilationHelper.DeserializeString<SKStrokeJoin>("Miter");

        private static SKStrokeCap BackgroundStrokeCap = global::VL.Core.CompilationHelper.DeserializeString<SKStrokeCap>("Butt");

        /// <summary>
        /// Foreground stroke settings, kept separate from the background ones but holding the same
        /// Miter join and Butt cap.
        /// </summary>
        private static SKStrokeJoin ForegroundStrokeJoin = global::VL.Core.CompilationHelper.DeserializeString<SKStrokeJoin>("Miter");

        private static SKStrokeCap ForegroundStrokeCap = global::VL.Core.CompilationHelper.DeserializeString<SKStrokeCap>("Butt");

        /// <summary>
        /// Font list value "Arial", given to the TextFamilyName_R node on every Update.
        /// </summary>
        private static global::VL.Lib.Text.FontList DefaultFamilyName = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Lib.Text.FontList>("Arial");

        /// <summary>
        /// Sets every __slot_ default once per type load; the static field initializers above run
        /// before this body. Since the slots are not readonly, these are only starting values.
        /// </summary>
        static StylePropertiesFactory_R()
        {
            // Values and keys are set in interleaved order here, but Update pairs each key with
            // its value by variable. Reordering these lines changes nothing as long as each slot
            // keeps its content.
            __slot_Q8MWB2ZmdtKQJIlJGdg8a6 = true;
            __slot_CvWjtOGnKMXMQCjdeLgdVI = global::VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.2, 0.2, 0.2, 1");
            __slot_Neg7xiPvgPpNecu4KsISCY = "0";
            __slot_NwuRHt7OQl5Negoq79I7IZ = false;
            __slot_TMnP9uRDPtzL6tLSHd0gBI = global::VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.3699999, 0.3699999, 0.3699999, 1");
            // Each key is a StyleProperties member read from its name; a name that does not match
            // a member would fail when the type loads, before any instance exists.
            __slot_HlzosHI7r04LBFQrRsclIq = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_Style");
            __slot_Dphzao28y99ORLDBsfM6zr = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_Size");
            __slot_A72xIM9wlBpMYb5T4nfAnR = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_Color");
            __slot_Gky6lLs4H26M56T9ud4uaY = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_LineHeight");
            __slot_LsQeY2sQPWyPY9qJnK0Way = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_FamilyName");
            __slot_NMLnA7VlLYHMEUF4ajWemw = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_HorizonalAlignment");
            __slot_N0eGpLB1FH0QB8J7SO7oIC = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_VerticalAlignment");
            __slot_E6GlRuE47P4PTOTWGGmRyH = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_Enabled");
            __slot_Kf5eXsXFvQfPOctqW4I5Sr = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_Padding");
            __slot_JxGdXRPgGyHQDV6XbbwIdx = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Enabled");
            __slot_MsEUOK4xh8AMghFdWdJrga = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Color");
            __slot_FcbCBzkbJ5VM6GjaKOAdi7 = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Stroke_Enabled");
            __slot_NPZNtgkKy9DO7nrmnPVGSz = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Stroke_Color");
            __slot_LGyukNMTQSkMIOx5zGEz50 = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Padding");
            __slot_UmFwFaBQdVpLFGJVFXTQ3e = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Highlight_Color");
            __slot_LeyLv53xYcWPYIKYZTtIc2 = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Paint");
            __slot_BSsW5jifxGINogSWLLreY1 = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Stroke_Paint");
            __slot_AsuOLABqETdQALWQ30IOvz = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Stroke_Enabled");
            __slot_KXkD0u6HB2FLLLjGvn9PPN = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Padding");
            __slot_EoOXKWj6XJlLLtdLDsxe3J = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Enabled");
            __slot_J1bTa9d7uqLLVhgGLCXxpH = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Color");
            __slot_JTcowEKuPiaL1LLC5zDEll = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Stroke_Color");
            __slot_OBrwZm8lOYvNrGJFowTucc = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Paint");
            __slot_HTJdykH0xFCNWXwL5s5gqc = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Stroke_Paint");
            // From here the slots hold the foreground, highlight and text values.
            __slot_OGNHh5CeUZhL46Z4M5El4K = true;
            __slot_PCTePskdoU8NNMLj13iiWg = global::VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.5, 0.5, 0.5, 1");
            __slot_QwP5o6jjH5GP6x3GCwtW0Q = "0";
            __slot_PmhirzhRUIlMicQPK6yVD1 = false;
            __slot_Ca9pF4dSw8EMWEWxxcGMNa = global::VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.3699999, 0.3699999, 0.3699999, 1");
            __slot_TowSQkGpwQSPzShfQHkzT1 = global::VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.7999997, 0.7999997, 0.7999997, 1");
            __slot_TOBr17KZlWgPNvx4AtisP5 = true;
            __slot_HaKAkX5AJrJNiU94NRvjxr = global::VL.Core.CompilationHelper.DeserializeString<SKTypefaceStyle>("Normal");
            __slot_NEPuqkskOvGPfhfiPttdTz = 0.09999999f;
            __slot_Un3rVI801CRO3WdW1UbMZr = global::VL.Core.CompilationHelper.DeserializeString<global::Stride.Core.Mathematics.Color4>("0.9000001, 0.9000001, 0.9000001, 1");
            __slot_ExAEq30XmjQO7SjnRakI4L = 1.5f;
            __slot_TZW5C5EIxn2MoZV72Txu8s = global::VL.Core.CompilationHelper.DeserializeString<SKTextAlign>("Left");
            __slot_AD7DAGA1tWhMRxExFneNeQ = global::VL.Core.CompilationHelper.DeserializeString<global::VL.Skia.VerticalTextAlignment>("Bottom");
            // Text padding is kept as a string like the two layer paddings, ".02" rather than a
            // float.
            __slot_Gg33vTfsanAPLVKhlgIrg6 = ".02";
        }

        /// <summary>
        /// Stores the context and identity through the base class, then copies each optional
        /// argument into its field. Called with only context and identity, as Create and
        /// CreateDefault do, it leaves every group and node at its default until __Create__ or
        /// __CreateDefault__ fills them through __WITH__.
        /// </summary>
        public StylePropertiesFactory_R(global::VL.Core.NodeContext __context__, 
            uint __identity__, 
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> __pin_group_Input_IFyu1phVthKPAzJGKe4w0D = default, 
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> __pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B = default, 
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> __pin_group_Input_AEOm42BWhZWPry6efmO7aD = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5 = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__IncI2hSRxviMmHbNOWNgob = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF = default, 
            global::_VL_Skia_.Graphics.Skia.Paint.Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_LRcnT15FtnZQPxAGX9PzMt = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ = default, 
            global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 Stroke_FgPuphcKNGWPnRScwXOVxm = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7 = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__OGWwXyJlpHDQOsKYar46xd = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__Nl018SiSBavME4ek8NcnMD = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__GWzfwheDq71NsK5xkx0g8x = default, 
            global::_VL_Skia_.Graphics.Skia.Paint.Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_GlxM3bgxK20LDweJQmqkQj = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ = default, 
            global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 Stroke_MSvU0zuZiETNDKdZ1stUUs = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__MMug1hl4voyL7oTDFuD49t = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5 = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__RKiCdgK4M1pQMmgauc12M4 = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PNBgPcszkBLLjx466LPtWb = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5 = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk = default, 
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh = default, 
            TextFamilyName_R TextFamilyName_MKzo77rwNbAQEfdt6fDDN5 = default)
            : base(__context__, __identity__)
        {
            // Plain field copies with no checks. A null node accepted here would only fail later,
            // when Update calls it.
            this.__pin_group_Input_IFyu1phVthKPAzJGKe4w0D = __pin_group_Input_IFyu1phVthKPAzJGKe4w0D;
            this.__pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B = __pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B;
            this.__pin_group_Input_AEOm42BWhZWPry6efmO7aD = __pin_group_Input_AEOm42BWhZWPry6efmO7aD;
            this.Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5 = Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5;
            this.Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd = Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd;
            this.Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE = Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE;
            this.Property_M__Enum__IncI2hSRxviMmHbNOWNgob = Property_M__Enum__IncI2hSRxviMmHbNOWNgob;
            this.Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm = Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm;
            this.Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF = Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF;
            this.Fill_LRcnT15FtnZQPxAGX9PzMt = Fill_LRcnT15FtnZQPxAGX9PzMt;
            this.Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ = Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ;
            this.Stroke_FgPuphcKNGWPnRScwXOVxm = Stroke_FgPuphcKNGWPnRScwXOVxm;
            this.Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7 = Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7;
            this.Property_M__Enum__OGWwXyJlpHDQOsKYar46xd = Property_M__Enum__OGWwXyJlpHDQOsKYar46xd;
            this.Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL = Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL;
            this.Property_M__Enum__Nl018SiSBavME4ek8NcnMD = Property_M__Enum__Nl018SiSBavME4ek8NcnMD;
            this.Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi = Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi;
            this.Property_M__Enum__GWzfwheDq71NsK5xkx0g8x = Property_M__Enum__GWzfwheDq71NsK5xkx0g8x;
            this.Fill_GlxM3bgxK20LDweJQmqkQj = Fill_GlxM3bgxK20LDweJQmqkQj;
            this.Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ = Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ;
            this.Stroke_MSvU0zuZiETNDKdZ1stUUs = Stroke_MSvU0zuZiETNDKdZ1stUUs;
            this.Property_M__Enum__MMug1hl4voyL7oTDFuD49t = Property_M__Enum__MMug1hl4voyL7oTDFuD49t;
            this.Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5 = Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5;
            this.Property_M__Enum__RKiCdgK4M1pQMmgauc12M4 = Property_M__Enum__RKiCdgK4M1pQMmgauc12M4;
            this.Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC = Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC;
            this.Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn = Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn;
            this.Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK = Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK;
            this.Property_M__Enum__PNBgPcszkBLLjx466LPtWb = Property_M__Enum__PNBgPcszkBLLjx466LPtWb;
            this.Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5 = Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5;
            this.Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk = Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk;
            this.Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh = Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh;
            this.TextFamilyName_MKzo77rwNbAQEfdt6fDDN5 = TextFamilyName_MKzo77rwNbAQEfdt6fDDN5;
        }

        /// <summary>
        /// Builds a copy with chosen members replaced. For each member, GetValueOrExisting takes
        /// the dictionary entry under the given key when one is present, or else the current field,
        /// and the 32 results go to __WITH__, so an empty dictionary returns this instance on an
        /// immutable context. The three group keys equal their field names. The node keys join the
        /// type prefix to the PersistentId from each field's attribute, so
        /// "Property_M__Enum__M0RX9bu8RQPZER0VGxdKI0" addresses the field
        /// Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
            => __WITH__(
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_IFyu1phVthKPAzJGKe4w0D", ref __pin_group_Input_IFyu1phVthKPAzJGKe4w0D),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B", ref __pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_AEOm42BWhZWPry6efmO7aD", ref __pin_group_Input_AEOm42BWhZWPry6efmO7aD),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__M0RX9bu8RQPZER0VGxdKI0", ref Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__Aa8aTmdjVTmD1Uy9IjicZc", ref Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__BIOOIBzu7AoPwezBOoFZEH", ref Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__InaP7zOXfxwBeOdUABDeju", ref Property_M__Enum__IncI2hSRxviMmHbNOWNgob),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__VMOV6EyydjzTNM2oVZSzAv", ref Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__IaxQ3spKAL9Gl51aDh2rXW", ref Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Fill_LRamJ75UblZTSiIQP1FwFm", ref Fill_LRcnT15FtnZQPxAGX9PzMt),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__VhJAKGxrvomNAjP4rMRROX", ref Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Stroke_FgPuphcKNGWPnRScwXOVxm", ref Stroke_FgPuphcKNGWPnRScwXOVxm),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7", ref Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__OGLtQsYkuGTXNjCXbj56vo", ref Property_M__Enum__OGWwXyJlpHDQOsKYar46xd),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__UG2DA1cTp6XX6MKOE7kesJ", ref Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__Nl376DqTGijAH9nw5LanAJ", ref Property_M__Enum__Nl018SiSBavME4ek8NcnMD),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi", ref Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__GWectysYr92IfQ1uul7s3x", ref Property_M__Enum__GWzfwheDq71NsK5xkx0g8x),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Fill_GlyK2esjZ43BKdsXNfwaZf", ref Fill_GlxM3bgxK20LDweJQmqkQj),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__PUmLT0fO5E4ICWe5uAWsmB", ref Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Stroke_MSoI1abRjJAKQPkH5qmFDa", ref Stroke_MSvU0zuZiETNDKdZ1stUUs),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__MMgk3kh6pxvW0aMLKyL20j", ref Property_M__Enum__MMug1hl4voyL7oTDFuD49t),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__PLLRWGEmHXsCp12y6eoiC4", ref Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__RKiUboR9R3sBLbxqlc61X6", ref Property_M__Enum__RKiCdgK4M1pQMmgauc12M4),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__T2iK8pieGFwLSsY8RjN4oI", ref Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__JOCsYFPUaVPXHL0fMnGLIk", ref Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__BBHGXYLT1F2C61qH5pdJpP", ref Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__PNJfZifroGNOym196ZOpUa", ref Property_M__Enum__PNBgPcszkBLLjx466LPtWb),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__UffSbkpOdBsSlqceU4HGM3", ref Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__Dt6Cikd9L29BvRLXkUg4Fk", ref Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "Property_M__Enum__D7nrW0U03KvQqBGjm6HApw", ref Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh),
               global::VL.Core.CompilationHelper.GetValueOrExisting(values, "TextFamilyName_MKdc31fcNcTUAexs2zIRW7", ref TextFamilyName_MKzo77rwNbAQEfdt6fDDN5));

        /// <summary>
        /// Applies a full set of 3 groups and 29 nodes and returns the object that holds them. On
        /// an immutable context it never changes this instance; on a mutable one it writes the
        /// fields in place. The argument order must match the constructor's parameter order, since
        /// the new instance is built positionally.
        /// </summary>
        internal StylePropertiesFactory_R __WITH__(global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> __pin_group_Input_IFyu1phVthKPAzJGKe4w0D,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> __pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B,
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> __pin_group_Input_AEOm42BWhZWPry6efmO7aD,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__IncI2hSRxviMmHbNOWNgob,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF,
            global::_VL_Skia_.Graphics.Skia.Paint.Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_LRcnT15FtnZQPxAGX9PzMt,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ,
            global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 Stroke_FgPuphcKNGWPnRScwXOVxm,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__OGWwXyJlpHDQOsKYar46xd,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__Nl018SiSBavME4ek8NcnMD,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__GWzfwheDq71NsK5xkx0g8x,
            global::_VL_Skia_.Graphics.Skia.Paint.Fill_UsNlhFP5Z8VOaaHSrZXiyC Fill_GlxM3bgxK20LDweJQmqkQj,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ,
            global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9 Stroke_MSvU0zuZiETNDKdZ1stUUs,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__MMug1hl4voyL7oTDFuD49t,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__RKiCdgK4M1pQMmgauc12M4,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__PNBgPcszkBLLjx466LPtWb,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk,
            global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh,
            TextFamilyName_R TextFamilyName_MKzo77rwNbAQEfdt6fDDN5)
        {
            // Instances made by Create and CreateDefault always carry an immutable context, so for
            // them only this branch runs.
            if (__GetContext__().IsImmutable)
            {
                // Compares each argument with its field using ==, which for reference types
                // without an overloaded operator is identity. If a node's Update returns itself
                // and the builders hand back the same spreads, nothing differs and the caller gets
                // this same object.
                if (__pin_group_Input_IFyu1phVthKPAzJGKe4w0D == this.__pin_group_Input_IFyu1phVthKPAzJGKe4w0D
                    && __pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B == this.__pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B
                    && __pin_group_Input_AEOm42BWhZWPry6efmO7aD == this.__pin_group_Input_AEOm42BWhZWPry6efmO7aD
                    && Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5 == this.Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5
                    && Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd == this.Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd
                    && Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE == this.Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE
                    && Property_M__Enum__IncI2hSRxviMmHbNOWNgob == this.Property_M__Enum__IncI2hSRxviMmHbNOWNgob
                    && Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm == this.Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm
                    && Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF == this.Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF
                    && Fill_LRcnT15FtnZQPxAGX9PzMt == this.Fill_LRcnT15FtnZQPxAGX9PzMt
                    && Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ == this.Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ
                    && Stroke_FgPuphcKNGWPnRScwXOVxm == this.Stroke_FgPuphcKNGWPnRScwXOVxm
                    && Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7 == this.Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7
                    && Property_M__Enum__OGWwXyJlpHDQOsKYar46xd == this.Property_M__Enum__OGWwXyJlpHDQOsKYar46xd
                    && Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL == this.Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL
                    && Property_M__Enum__Nl018SiSBavME4ek8NcnMD == this.Property_M__Enum__Nl018SiSBavME4ek8NcnMD
                    && Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi == this.Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi
                    && Property_M__Enum__GWzfwheDq71NsK5xkx0g8x == this.Property_M__Enum__GWzfwheDq71NsK5xkx0g8x
                    && Fill_GlxM3bgxK20LDweJQmqkQj == this.Fill_GlxM3bgxK20LDweJQmqkQj
                    && Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ == this.Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ
                    && Stroke_MSvU0zuZiETNDKdZ1stUUs == this.Stroke_MSvU0zuZiETNDKdZ1stUUs
                    && Property_M__Enum__MMug1hl4voyL7oTDFuD49t == this.Property_M__Enum__MMug1hl4voyL7oTDFuD49t
                    && Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5 == this.Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5
                    && Property_M__Enum__RKiCdgK4M1pQMmgauc12M4 == this.Property_M__Enum__RKiCdgK4M1pQMmgauc12M4
                    && Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC == this.Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC
                    && Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn == this.Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn
                    && Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK == this.Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK
                    && Property_M__Enum__PNBgPcszkBLLjx466LPtWb == this.Property_M__Enum__PNBgPcszkBLLjx466LPtWb
                    && Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5 == this.Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5
                    && Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk == this.Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk
                    && Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh == this.Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh
                    && TextFamilyName_MKzo77rwNbAQEfdt6fDDN5 == this.TextFamilyName_MKzo77rwNbAQEfdt6fDDN5)
                {
                    // Reuses this instance when nothing changed, so callers comparing old and new
                    // results by reference can tell an unchanged state.
                    return this;
                }

                // At least one member differs, so a new instance is made with the same context and
                // identity. This one stays as it was, and a caller still holding it keeps the old
                // nodes and groups.
                return new StylePropertiesFactory_R(__GetContext__(),
                    __GetIdentity__(),
                    __pin_group_Input_IFyu1phVthKPAzJGKe4w0D,
                    __pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B,
                    __pin_group_Input_AEOm42BWhZWPry6efmO7aD,
                    Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5,
                    Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd,
                    Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE,
                    Property_M__Enum__IncI2hSRxviMmHbNOWNgob,
                    Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm,
                    Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF,
                    Fill_LRcnT15FtnZQPxAGX9PzMt,
                    Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ,
                    Stroke_FgPuphcKNGWPnRScwXOVxm,
                    Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7,
                    Property_M__Enum__OGWwXyJlpHDQOsKYar46xd,
                    Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL,
                    Property_M__Enum__Nl018SiSBavME4ek8NcnMD,
                    Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi,
                    Property_M__Enum__GWzfwheDq71NsK5xkx0g8x,
                    Fill_GlxM3bgxK20LDweJQmqkQj,
                    Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ,
                    Stroke_MSvU0zuZiETNDKdZ1stUUs,
                    Property_M__Enum__MMug1hl4voyL7oTDFuD49t,
                    Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5,
                    Property_M__Enum__RKiCdgK4M1pQMmgauc12M4,
                    Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC,
                    Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn,
                    Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK,
                    Property_M__Enum__PNBgPcszkBLLjx466LPtWb,
                    Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5,
                    Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk,
                    Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh,
                    TextFamilyName_MKzo77rwNbAQEfdt6fDDN5);
            }

            // Mutable context: the fields are overwritten in place, so the returned object is
            // always this one.
            this.__pin_group_Input_IFyu1phVthKPAzJGKe4w0D = __pin_group_Input_IFyu1phVthKPAzJGKe4w0D;
            this.__pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B = __pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B;
            this.__pin_group_Input_AEOm42BWhZWPry6efmO7aD = __pin_group_Input_AEOm42BWhZWPry6efmO7aD;
            this.Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5 = Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5;
            this.Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd = Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd;
            this.Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE = Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE;
            this.Property_M__Enum__IncI2hSRxviMmHbNOWNgob = Property_M__Enum__IncI2hSRxviMmHbNOWNgob;
            this.Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm = Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm;
            this.Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF = Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF;
            this.Fill_LRcnT15FtnZQPxAGX9PzMt = Fill_LRcnT15FtnZQPxAGX9PzMt;
            this.Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ = Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ;
            this.Stroke_FgPuphcKNGWPnRScwXOVxm = Stroke_FgPuphcKNGWPnRScwXOVxm;
            this.Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7 = Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7;
            this.Property_M__Enum__OGWwXyJlpHDQOsKYar46xd = Property_M__Enum__OGWwXyJlpHDQOsKYar46xd;
            this.Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL = Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL;
            this.Property_M__Enum__Nl018SiSBavME4ek8NcnMD = Property_M__Enum__Nl018SiSBavME4ek8NcnMD;
            this.Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi = Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi;
            this.Property_M__Enum__GWzfwheDq71NsK5xkx0g8x = Property_M__Enum__GWzfwheDq71NsK5xkx0g8x;
            this.Fill_GlxM3bgxK20LDweJQmqkQj = Fill_GlxM3bgxK20LDweJQmqkQj;
            this.Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ = Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ;
            this.Stroke_MSvU0zuZiETNDKdZ1stUUs = Stroke_MSvU0zuZiETNDKdZ1stUUs;
            this.Property_M__Enum__MMug1hl4voyL7oTDFuD49t = Property_M__Enum__MMug1hl4voyL7oTDFuD49t;
            this.Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5 = Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5;
            this.Property_M__Enum__RKiCdgK4M1pQMmgauc12M4 = Property_M__Enum__RKiCdgK4M1pQMmgauc12M4;
            this.Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC = Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC;
            this.Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn = Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn;
            this.Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK = Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK;
            this.Property_M__Enum__PNBgPcszkBLLjx466LPtWb = Property_M__Enum__PNBgPcszkBLLjx466LPtWb;
            this.Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5 = Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5;
            this.Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk = Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk;
            this.Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh = Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh;
            this.TextFamilyName_MKzo77rwNbAQEfdt6fDDN5 = TextFamilyName_MKzo77rwNbAQEfdt6fDDN5;
            return this;
        }

        /// <summary>
        /// Entry point for a new node. It forces the context to be immutable before building, so
        /// every later __WITH__ on this object and its successors takes the copy-on-change path.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        public static StylePropertiesFactory_R Create(global::VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithIsImmutable(true);
            // The fresh instance holds only context and a new identity. __Create__ then builds the
            // children and returns the result of __WITH__, which is a different object unless
            // every child equals the defaults the constructor left.
            var instance = new StylePropertiesFactory_R(Node_Context, global::VL.Core.VLObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Creates each child node in its own sub-context and hands them with three empty spreads
        /// to __WITH__. The sub-context arguments tie each child to the attribute data of the field
        /// it will fill; these must stay matched to the fields or the children lose their link to
        /// their places in the document.
        /// </summary>
        public StylePropertiesFactory_R __Create__(global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, so a deep
            // chain of nested node creation stops with a clear error instead of a stack overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            // Background property nodes come first. The creation order here does not need to match
            // the __WITH__ argument order, since each node is passed by variable.
            var backgroundEnabledProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "M0RX9bu8RQPZER0VGxdKI0", 279556u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var backgroundColorProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "Aa8aTmdjVTmD1Uy9IjicZc", 279595u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var backgroundPaddingProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "BIOOIBzu7AoPwezBOoFZEH", 279717u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var backgroundStrokeEnabledProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "InaP7zOXfxwBeOdUABDeju", 279843u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var backgroundStrokeColorProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "VMOV6EyydjzTNM2oVZSzAv", 279871u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var backgroundPaintProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "IaxQ3spKAL9Gl51aDh2rXW", 280077u, typeof(StylePropertiesFactory_R.__WITNESS__)));
            
            // The background Fill node is created between the paint and stroke paint property
            // nodes and later fills the Fill_LRcnT15FtnZQPxAGX9PzMt slot.
            var backgroundFill = global::_VL_Skia_.Graphics.Skia.Paint.Fill_UsNlhFP5Z8VOaaHSrZXiyC.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "LRamJ75UblZTSiIQP1FwFm", 280110u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var backgroundStrokePaintProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "VhJAKGxrvomNAjP4rMRROX", 280128u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var backgroundStroke = global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "FgPuphcKNGWPnRScwXOVxm", 280166u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            // Foreground nodes follow in the same pattern as the background ones, plus the
            // highlight color node at 549.
            var foregroundEnabledProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "HEBDObNWJWTLmuUiJVLPm7", 280194u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var foregroundColorProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "OGLtQsYkuGTXNjCXbj56vo", 280226u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var foregroundPaddingProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "UG2DA1cTp6XX6MKOE7kesJ", 280265u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var foregroundStrokeEnabledProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "Nl376DqTGijAH9nw5LanAJ", 280331u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var foregroundStrokeColorProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "PZNvBJSJJGyNVuIXNxMvFi", 280357u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var foregroundPaintProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "GWectysYr92IfQ1uul7s3x", 280392u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var foregroundFill = global::_VL_Skia_.Graphics.Skia.Paint.Fill_UsNlhFP5Z8VOaaHSrZXiyC.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "GlyK2esjZ43BKdsXNfwaZf", 280427u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var foregroundStrokePaintProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "PUmLT0fO5E4ICWe5uAWsmB", 280462u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var foregroundStroke = global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "MSoI1abRjJAKQPkH5qmFDa", 280511u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var foregroundHighlightColorProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "MMgk3kh6pxvW0aMLKyL20j", 280571u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            // Text property nodes. The text group has no Fill or Stroke node; its only extra node
            // is the family name node.
            var textEnabledProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "PLLRWGEmHXsCp12y6eoiC4", 280640u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var textStyleProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "RKiUboR9R3sBLbxqlc61X6", 280693u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var textColorProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "T2iK8pieGFwLSsY8RjN4oI", 280771u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var textLineHeightProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "JOCsYFPUaVPXHL0fMnGLIk", 280924u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var textVerticalAlignmentProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "BBHGXYLT1F2C61qH5pdJpP", 280982u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var textFamilyNameProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "PNJfZifroGNOym196ZOpUa", 281036u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var textHorizontalAlignmentProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "UffSbkpOdBsSlqceU4HGM3", 281095u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var textSizeProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "Dt6Cikd9L29BvRLXkUg4Fk", 281165u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            var textPaddingProperty = global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "D7nrW0U03KvQqBGjm6HApw", 281224u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            // TextFamilyName_R is created here like the property nodes; it is the last child and
            // also the last __WITH__ argument.
            var textFamilyName = TextFamilyName_R.Create(Node_Context.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "MKdc31fcNcTUAexs2zIRW7", 281288u, typeof(StylePropertiesFactory_R.__WITNESS__)));

            // Starts the groups as empty spreads, which the first Update replaces. The argument
            // order follows the field and constructor order, not the order in which the nodes were
            // created above.
            return __WITH__(
                global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(),
                global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(),
                global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(),
                backgroundEnabledProperty,
                backgroundColorProperty,
                backgroundPaddingProperty,
                backgroundStrokeEnabledProperty,
                backgroundStrokeColorProperty,
                backgroundPaintProperty,
                backgroundFill,
                backgroundStrokePaintProperty,
                backgroundStroke,
                foregroundEnabledProperty,
                foregroundColorProperty,
                foregroundPaddingProperty,
                foregroundStrokeEnabledProperty,
                foregroundStrokeColorProperty,
                foregroundPaintProperty,
                foregroundFill,
                foregroundStrokePaintProperty,
                foregroundStroke,
                foregroundHighlightColorProperty,
                textEnabledProperty,
                textStyleProperty,
                textColorProperty,
                textLineHeightProperty,
                textVerticalAlignmentProperty,
                textFamilyNameProperty,
                textHorizontalAlignmentProperty,
                textSizeProperty,
                textPaddingProperty,
                textFamilyName);
        }

        /// <summary>
        /// Runs one evaluation and returns the successor instance, with the style dictionary in
        /// Result_Out. It reads every static slot, updates each child node in turn and collects the
        /// wrappers into three groups. It then joins them into 24 entries (7 + 8 + 9) and keys them
        /// by name. The caller must replace its reference with the returned object, since on an
        /// immutable context any changed node or group yields a new instance.
        /// </summary>
        public StylePropertiesFactory_R Update(out global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> Result_Out)
        {
            // All slots are read once at the start, so the values used in this call are fixed even
            // if another thread writes a slot during it.
            var backgroundEnabled = __slot_Q8MWB2ZmdtKQJIlJGdg8a6;
            var backgroundEnabledKey = __slot_EoOXKWj6XJlLLtdLDsxe3J;
            var backgroundPaintKey = __slot_OBrwZm8lOYvNrGJFowTucc;
            var backgroundColor = __slot_CvWjtOGnKMXMQCjdeLgdVI;
            var backgroundColorKey = __slot_J1bTa9d7uqLLVhgGLCXxpH;
            var backgroundPadding = __slot_Neg7xiPvgPpNecu4KsISCY;
            var backgroundPaddingKey = __slot_KXkD0u6HB2FLLLjGvn9PPN;
            var backgroundStrokeEnabled = __slot_NwuRHt7OQl5Negoq79I7IZ;
            var backgroundStrokeEnabledKey = __slot_AsuOLABqETdQALWQ30IOvz;
            var backgroundStrokePaintKey = __slot_HTJdykH0xFCNWXwL5s5gqc;
            var backgroundStrokeColor = __slot_TMnP9uRDPtzL6tLSHd0gBI;
            var backgroundStrokeColorKey = __slot_JTcowEKuPiaL1LLC5zDEll;
            var foregroundEnabled = __slot_OGNHh5CeUZhL46Z4M5El4K;
            var foregroundEnabledKey = __slot_JxGdXRPgGyHQDV6XbbwIdx;
            var foregroundPaintKey = __slot_LeyLv53xYcWPYIKYZTtIc2;
            var foregroundColor = __slot_PCTePskdoU8NNMLj13iiWg;
            var foregroundColorKey = __slot_MsEUOK4xh8AMghFdWdJrga;
            var foregroundHighlightColor = __slot_TowSQkGpwQSPzShfQHkzT1;
            var foregroundHighlightColorKey = __slot_UmFwFaBQdVpLFGJVFXTQ3e;
            var foregroundPadding = __slot_QwP5o6jjH5GP6x3GCwtW0Q;
            var foregroundPaddingKey = __slot_LGyukNMTQSkMIOx5zGEz50;
            var foregroundStrokeEnabled = __slot_PmhirzhRUIlMicQPK6yVD1;
            var foregroundStrokeEnabledKey = __slot_FcbCBzkbJ5VM6GjaKOAdi7;
            var foregroundStrokePaintKey = __slot_BSsW5jifxGINogSWLLreY1;
            var foregroundStrokeColor = __slot_Ca9pF4dSw8EMWEWxxcGMNa;
            var foregroundStrokeColorKey = __slot_NPZNtgkKy9DO7nrmnPVGSz;
            var textEnabled = __slot_TOBr17KZlWgPNvx4AtisP5;
            var textEnabledKey = __slot_E6GlRuE47P4PTOTWGGmRyH;
            var textFamilyNameKey = __slot_LsQeY2sQPWyPY9qJnK0Way;
            var textStyleKey = __slot_HlzosHI7r04LBFQrRsclIq;
            var textStyle = __slot_HaKAkX5AJrJNiU94NRvjxr;
            var textSizeKey = __slot_Dphzao28y99ORLDBsfM6zr;
            var textSize = __slot_NEPuqkskOvGPfhfiPttdTz;
            var textColorKey = __slot_A72xIM9wlBpMYb5T4nfAnR;
            var textColor = __slot_Un3rVI801CRO3WdW1UbMZr;
            var textLineHeightKey = __slot_Gky6lLs4H26M56T9ud4uaY;
            var textLineHeight = __slot_ExAEq30XmjQO7SjnRakI4L;
            var textHorizontalAlignmentKey = __slot_NMLnA7VlLYHMEUF4ajWemw;
            var textHorizontalAlignment = __slot_TZW5C5EIxn2MoZV72Txu8s;
            var textVerticalAlignmentKey = __slot_N0eGpLB1FH0QB8J7SO7oIC;
            var textVerticalAlignment = __slot_AD7DAGA1tWhMRxExFneNeQ;
            var textPaddingKey = __slot_Kf5eXsXFvQfPOctqW4I5Sr;
            var textPadding = __slot_Gg33vTfsanAPLVKhlgIrg6;

            // Each property node gets its key, the same value in both value positions, and three
            // false flags. It returns its own successor, which goes into the returned instance,
            // and gives the wrapper through its out parameter, which goes into the group.
            var backgroundEnabledNode = Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5.Update(backgroundEnabledKey, 
                backgroundEnabled, 
                backgroundEnabled, 
                false, 
                false, 
                false, 
            out var backgroundEnabledResult);

            // Inputs for the background Fill node: a default paint, a default color and a null
            // shader. None of them come from the static slots, so the background color slot does
            // not tint this paint.
            global::VL.Skia.VaryingSKPaint backgroundFillInput = global::_VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault();
            global::Stride.Core.Mathematics.Color4 backgroundFillColor = global::_CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            var backgroundFillShader = default(global::SkiaSharp.SKShader);

            // The Fill node's paint is produced before the paint property below needs it; this
            // order must be kept because the property takes the paint as its value.
            var backgroundFillNode = Fill_LRcnT15FtnZQPxAGX9PzMt.Update(backgroundFillInput, 
                backgroundFillColor, 
                backgroundFillShader, 
            out var backgroundFillPaint);

            // Wraps the fill paint under Background_Paint. It is added to the group second, right
            // after the enabled flag.
            var backgroundPaintNode = Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF.Update(backgroundPaintKey, 
                backgroundFillPaint, 
                backgroundFillPaint, 
                false, 
                false, 
                false, 
            out var backgroundPaintResult);

            var backgroundColorNode = Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd.Update(backgroundColorKey, 
                backgroundColor, 
                backgroundColor, 
                false, 
                false, 
                false, 
            out var backgroundColorResult);

            var backgroundPaddingNode = Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE.Update(backgroundPaddingKey, 
                backgroundPadding, 
                backgroundPadding, 
                false, 
                false, 
                false, 
            out var backgroundPaddingResult);

            var backgroundStrokeEnabledNode = Property_M__Enum__IncI2hSRxviMmHbNOWNgob.Update(backgroundStrokeEnabledKey, 
                backgroundStrokeEnabled, 
                backgroundStrokeEnabled, 
                false, 
                false, 
                false, 
            out var backgroundStrokeEnabledResult);

            // Stroke inputs: default paint and color, width 0.01, the static Miter join and Butt
            // cap, and miter limit 0. As with the fill, the stroke color slot does not feed this
            // paint.
            global::VL.Skia.VaryingSKPaint backgroundStrokeInput = global::_VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault();
            global::Stride.Core.Mathematics.Color4 backgroundStrokeInputColor = global::_CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            float backgroundStrokeWidth = 0.01f;
            var backgroundStrokeJoin = BackgroundStrokeJoin;
            var backgroundStrokeCap = BackgroundStrokeCap;
            float backgroundStrokeMiter = 0f;

            // Produces the background stroke paint, which the stroke paint property wraps just
            // below.
            var backgroundStrokeNode = Stroke_FgPuphcKNGWPnRScwXOVxm.Update(backgroundStrokeInput, 
                backgroundStrokeInputColor, 
                backgroundStrokeWidth, 
                backgroundStrokeJoin, 
                backgroundStrokeCap, 
                backgroundStrokeMiter, 
            out var backgroundStrokePaint);

            var backgroundStrokePaintNode = Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ.Update(backgroundStrokePaintKey, 
                backgroundStrokePaint, 
                backgroundStrokePaint, 
                false, 
                false, 
                false, 
            out var backgroundStrokePaintResult);

            var backgroundStrokeColorNode = Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm.Update(backgroundStrokeColorKey, 
                backgroundStrokeColor, 
                backgroundStrokeColor, 
                false, 
                false, 
                false, 
            out var backgroundStrokeColorResult);

            // The builder gets the group from the last Update and the expected count 7. The count
            // matches the seven Add calls that follow; changing the number of Adds without
            // changing it keeps the two out of step.
            var backgroundBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(__pin_group_Input_IFyu1phVthKPAzJGKe4w0D, 7);
            // The Add order fixes the group order: enabled, paint, color, padding, stroke enabled,
            // stroke paint, stroke color.
            backgroundBuilder.Add(backgroundEnabledResult);
            backgroundBuilder.Add(backgroundPaintResult);
            backgroundBuilder.Add(backgroundColorResult);
            backgroundBuilder.Add(backgroundPaddingResult);
            backgroundBuilder.Add(backgroundStrokeEnabledResult);
            backgroundBuilder.Add(backgroundStrokePaintResult);
            backgroundBuilder.Add(backgroundStrokeColorResult);
            // Commit gives the final background group. It is stored as the next
            // __pin_group_Input_IFyu1phVthKPAzJGKe4w0D and also feeds the joined list.
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> backgroundGroup = backgroundBuilder.Commit();

            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> backgroundProperties;

            // Passes the committed group through Cons to get the spread used as the first part of
            // the joined list.
            global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(backgroundGroup, out backgroundProperties);

            // Foreground section, same steps as the background, with a highlight color entry
            // added.
            var foregroundEnabledNode = Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7.Update(foregroundEnabledKey, 
                foregroundEnabled, 
                foregroundEnabled, 
                false, 
                false, 
                false, 
            out var foregroundEnabledResult);

            // Default inputs for the foreground Fill node, built the same way as the background
            // fill inputs.
            global::VL.Skia.VaryingSKPaint foregroundFillInput = global::_VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault();
            global::Stride.Core.Mathematics.Color4 foregroundFillColor = global::_CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            var foregroundFillShader = default(global::SkiaSharp.SKShader);

            var foregroundFillNode = Fill_GlxM3bgxK20LDweJQmqkQj.Update(foregroundFillInput, 
                foregroundFillColor, 
                foregroundFillShader, 
            out var foregroundFillPaint);

            var foregroundPaintNode = Property_M__Enum__GWzfwheDq71NsK5xkx0g8x.Update(foregroundPaintKey, 
                foregroundFillPaint, 
                foregroundFillPaint, 
                false, 
                false, 
                false, 
            out var foregroundPaintResult);

            var foregroundColorNode = Property_M__Enum__OGWwXyJlpHDQOsKYar46xd.Update(foregroundColorKey, 
                foregroundColor, 
                foregroundColor, 
                false, 
                false, 
                false, 
            out var foregroundColorResult);

            var foregroundHighlightColorNode = Property_M__Enum__MMug1hl4voyL7oTDFuD49t.Update(foregroundHighlightColorKey, 
                foregroundHighlightColor, 
                foregroundHighlightColor, 
                false, 
                false, 
                false, 
            out var foregroundHighlightColorResult);

            var foregroundPaddingNode = Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL.Update(foregroundPaddingKey, 
                foregroundPadding, 
                foregroundPadding, 
                false, 
                false, 
                false, 
            out var foregroundPaddingResult);

            var foregroundStrokeEnabledNode = Property_M__Enum__Nl018SiSBavME4ek8NcnMD.Update(foregroundStrokeEnabledKey, 
                foregroundStrokeEnabled, 
                foregroundStrokeEnabled, 
                false, 
                false, 
                false, 
            out var foregroundStrokeEnabledResult);

            // Foreground stroke inputs, with the same width 0.01, Miter join, Butt cap and miter 0
            // as the background stroke.
            global::VL.Skia.VaryingSKPaint foregroundStrokeInput = global::_VL_Skia_.Graphics.Skia.SkiaPaint.Advanced._Operations_.CreateDefault();
            global::Stride.Core.Mathematics.Color4 foregroundStrokeInputColor = global::_CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            float foregroundStrokeWidth = 0.01f;
            var foregroundStrokeJoin = ForegroundStrokeJoin;
            var foregroundStrokeCap = ForegroundStrokeCap;
            float foregroundStrokeMiter = 0f;

            var foregroundStrokeNode = Stroke_MSvU0zuZiETNDKdZ1stUUs.Update(foregroundStrokeInput, 
                foregroundStrokeInputColor, 
                foregroundStrokeWidth, 
                foregroundStrokeJoin, 
                foregroundStrokeCap, 
                foregroundStrokeMiter, 
            out var foregroundStrokePaint);

            var foregroundStrokePaintNode = Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ.Update(foregroundStrokePaintKey, 
                foregroundStrokePaint, 
                foregroundStrokePaint, 
                false, 
                false, 
                false, 
            out var foregroundStrokePaintResult);

            var foregroundStrokeColorNode = Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi.Update(foregroundStrokeColorKey, 
                foregroundStrokeColor, 
                foregroundStrokeColor, 
                false, 
                false, 
                false, 
            out var foregroundStrokeColorResult);

            // Foreground builder with count 8, matching its eight Add calls; the highlight color
            // sits fourth, after color.
            var foregroundBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(__pin_group_Input_Rw1ZtoI3xc3M18sniV0v6B, 8);
            foregroundBuilder.Add(foregroundEnabledResult);
            foregroundBuilder.Add(foregroundPaintResult);
            foregroundBuilder.Add(foregroundColorResult);
            foregroundBuilder.Add(foregroundHighlightColorResult);
            foregroundBuilder.Add(foregroundPaddingResult);
            foregroundBuilder.Add(foregroundStrokeEnabledResult);
            foregroundBuilder.Add(foregroundStrokePaintResult);
            foregroundBuilder.Add(foregroundStrokeColorResult);
            // The committed foreground group becomes the next foreground group field.
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> foregroundGroup = foregroundBuilder.Commit();

            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> foregroundSpread;

            global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(foregroundGroup, out foregroundSpread);

            // Typed as a sequence so it can be the appended range in AddRange.
            global::System.Collections.Generic.IEnumerable<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> foregroundProperties = foregroundSpread;

            // Text section: nine entries, with the family name produced by its own node.
            var textEnabledNode = Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5.Update(textEnabledKey, 
                textEnabled, 
                textEnabled, 
                false, 
                false, 
                false, 
            out var textEnabledResult);

            // The family name starts from the static Arial font list, not from a __slot_ field.
            var familyName = DefaultFamilyName;

            // The node's Update returns a TextFamilyName_R, which is used twice: as the family
            // name property's value here, and as the node stored by __WITH__ at the end of this
            // method.
            var textFamilyName = TextFamilyName_MKzo77rwNbAQEfdt6fDDN5.Update(familyName);

            var textFamilyNameNode = Property_M__Enum__PNBgPcszkBLLjx466LPtWb.Update(textFamilyNameKey, 
                textFamilyName, 
                textFamilyName, 
                false, 
                false, 
                false, 
            out var textFamilyNameResult);

            var textStyleNode = Property_M__Enum__RKiCdgK4M1pQMmgauc12M4.Update(textStyleKey, 
                textStyle, 
                textStyle, 
                false, 
                false, 
                false, 
            out var textStyleResult);

            var textSizeNode = Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk.Update(textSizeKey, 
                textSize, 
                textSize, 
                false, 
                false, 
                false, 
            out var textSizeResult);

            var textColorNode = Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC.Update(textColorKey, 
                textColor, 
                textColor, 
                false, 
                false, 
                false, 
            out var textColorResult);

            var textLineHeightNode = Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn.Update(textLineHeightKey, 
                textLineHeight, 
                textLineHeight, 
                false, 
                false, 
                false, 
            out var textLineHeightResult);

            var textHorizontalAlignmentNode = Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5.Update(textHorizontalAlignmentKey, 
                textHorizontalAlignment, 
                textHorizontalAlignment, 
                false, 
                false, 
                false, 
            out var textHorizontalAlignmentResult);

            var textVerticalAlignmentNode = Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK.Update(textVerticalAlignmentKey, 
                textVerticalAlignment, 
                textVerticalAlignment, 
                false, 
                false, 
                false, 
            out var textVerticalAlignmentResult);

            var textPaddingNode = Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh.Update(textPaddingKey, 
                textPadding, 
                textPadding, 
                false, 
                false, 
                false, 
            out var textPaddingResult);

            // Text builder with count 9, matching its nine Adds: enabled, family name, style,
            // size, color, line height, horizontal and vertical alignment, padding.
            var textBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(__pin_group_Input_AEOm42BWhZWPry6efmO7aD, 9);
            textBuilder.Add(textEnabledResult);
            textBuilder.Add(textFamilyNameResult);
            textBuilder.Add(textStyleResult);
            textBuilder.Add(textSizeResult);
            textBuilder.Add(textColorResult);
            textBuilder.Add(textLineHeightResult);
            textBuilder.Add(textHorizontalAlignmentResult);
            textBuilder.Add(textVerticalAlignmentResult);
            textBuilder.Add(textPaddingResult);
            // The committed text group becomes the next text group field.
            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> textGroup = textBuilder.Commit();

            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> textSpread;

            global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(textGroup, out textSpread);

            global::System.Collections.Generic.IEnumerable<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> textProperties = textSpread;

            global::VL.Lib.Collections.Spread<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> allProperties;

            // Joins the groups in two steps: background plus foreground gives 15 entries, then
            // adding text gives 24. The same variable receives both results, so the first join is
            // replaced by the full list.
            global::_VL_Collections_.Collections.Spread._Operations_.AddRange<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(backgroundProperties, foregroundProperties, out allProperties);
            global::_VL_Collections_.Collections.Spread._Operations_.AddRange<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(allProperties, textProperties, out allProperties);

            global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> propertiesByName;

            // Turns the 24 wrappers into an immutable dictionary keyed by the name each wrapper
            // reports. Nothing here checks the names for uniqueness before this call.
            global::_VL_Collections_.Collections.Dictionary._Operations_.FromSequence<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R, string>(allProperties, 
                Input_In_206 => 
                {
                    // The node context is made current while GetName runs and is restored when the
                    // using block ends, so the name lookup runs under this node's context.
                    using (base.__GetContext__().MakeCurrent())
                    {
                        Input_In_206.GetName(out var name);
                        return name;
                    }
                }, 
            out propertiesByName);
            // The dictionary goes out before __WITH__ runs, so the caller gets it whether or not a
            // new instance is made.
            Result_Out = propertiesByName;

            // The committed groups and the successors of every node go back through __WITH__; the
            // argument order must match the field order. With nothing changed, the same object
            // returns.
            return __WITH__(backgroundGroup, 
                foregroundGroup, 
                textGroup, 
                backgroundEnabledNode, 
                backgroundColorNode, 
                backgroundPaddingNode, 
                backgroundStrokeEnabledNode, 
                backgroundStrokeColorNode, 
                backgroundPaintNode, 
                backgroundFillNode, 
                backgroundStrokePaintNode, 
                backgroundStrokeNode, 
                foregroundEnabledNode, 
                foregroundColorNode, 
                foregroundPaddingNode, 
                foregroundStrokeEnabledNode, 
                foregroundStrokeColorNode, 
                foregroundPaintNode, 
                foregroundFillNode, 
                foregroundStrokePaintNode, 
                foregroundStrokeNode, 
                foregroundHighlightColorNode, 
                textEnabledNode, 
                textStyleNode, 
                textColorNode, 
                textLineHeightNode, 
                textVerticalAlignmentNode, 
                textFamilyNameNode, 
                textHorizontalAlignmentNode, 
                textSizeNode, 
                textPaddingNode, 
                textFamilyName);
        }

        /// <summary>
        /// Returns one shared default instance, built on the first call and held in __DEFAULT__
        /// from then on.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        public static StylePropertiesFactory_R CreateDefault()
        {
            // Builds on the current context made immutable, with a new identity. It is called at
            // most once per successful first use, since the cache is filled right after.
            StylePropertiesFactory_R __COMPUTE__()
            {
                var instance = new StylePropertiesFactory_R(global::VL.Core.NodeContext.Current.WithIsImmutable(true), global::VL.Core.VLObject.NewIdentity());
                return instance.__CreateDefault__();
            }
            // Returns the cached default, or builds it and stores it when the cache is still null.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }

        /// <summary>
        /// Fills the instance with empty spreads and each child type's own CreateDefault result. No
        /// sub-contexts are made, unlike in __Create__.
        /// </summary>
        public StylePropertiesFactory_R __CreateDefault__()
        {
            // The argument order matches __WITH__ and the fields: three groups, then the 28 nodes
            // in field order, then the family name node.
            return __WITH__(
                global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(),
                global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(),
                global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Skia_.Graphics.Skia.Paint.Fill_UsNlhFP5Z8VOaaHSrZXiyC.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Skia_.Graphics.Skia.Paint.Fill_UsNlhFP5Z8VOaaHSrZXiyC.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Skia_.Graphics.Skia.Paint.Stroke_ApdGyamrLDXOTiJpdyhyN9.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_Enum_UUNrlMJtwVJPs9vZCAP63C.CreateDefault(),
                TextFamilyName_R.CreateDefault());
        }

        /// <summary>
        /// Disposes all 29 child nodes in field order through SafeDispose. The three group spreads
        /// are not passed to it. It does not make the node context current; the explicit interface
        /// version does that first.
        /// </summary>
        public void Dispose()
        {
            // The disposal order follows the field declarations, not the order of creation in
            // __Create__.
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__M0IQ9fr5DUZPTQ1MZbjLQ5);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__Aa1fFdffTHuP3Fy5EncmNd);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__BIXMIOvv4XaLizmOEuCBAE);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__IncI2hSRxviMmHbNOWNgob);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__VMVQ1DuvjanMIU5xCAMtYm);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__IacM8zyZZL7Oe82vKt3iEF);
            global::VL.Core.CompilationHelper.SafeDispose(Fill_LRcnT15FtnZQPxAGX9PzMt);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__VhEXGHqlxciPWqJ9hEOQUJ);
            global::VL.Core.CompilationHelper.SafeDispose(Stroke_FgPuphcKNGWPnRScwXOVxm);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__HEBDObNWJWTLmuUiJVLPm7);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__OGWwXyJlpHDQOsKYar46xd);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__UG1SV7iKr1TL8DERB4wgeL);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__Nl018SiSBavME4ek8NcnMD);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__PZNvBJSJJGyNVuIXNxMvFi);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__GWzfwheDq71NsK5xkx0g8x);
            global::VL.Core.CompilationHelper.SafeDispose(Fill_GlxM3bgxK20LDweJQmqkQj);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__PUsYD4aB1Q3PQYu4cSDqsQ);
            global::VL.Core.CompilationHelper.SafeDispose(Stroke_MSvU0zuZiETNDKdZ1stUUs);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__MMug1hl4voyL7oTDFuD49t);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__PLRWXQXtBSkLm68j6sdhC5);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__RKiCdgK4M1pQMmgauc12M4);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__T2hQ4dsxZRzMSpE8PxM8eC);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__JOEgFSUVbBFMXC3cDjEICn);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__BBOCKGPY9N9L15hZ2vbMfK);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__PNBgPcszkBLLjx466LPtWb);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__UfpRsvhOhSlLigfiV2VXS5);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__Dt6Rbia2V57PbDHFdLv7Kk);
            global::VL.Core.CompilationHelper.SafeDispose(Property_M__Enum__D7xyC2A72OpNiDVhk5ATzh);
            global::VL.Core.CompilationHelper.SafeDispose(TextFamilyName_MKzo77rwNbAQEfdt6fDDN5);
        }

        /// <summary>
        /// Explicit interface form that makes this node's context current for the duration of
        /// disposal and then calls the public Dispose.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (base.__GetContext__().MakeCurrent())
                Dispose();
        }
    }
}
