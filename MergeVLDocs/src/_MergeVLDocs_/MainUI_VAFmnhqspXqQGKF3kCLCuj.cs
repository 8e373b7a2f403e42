/*
 * Holds the state of one interactive window built from a Skia renderer, a window-state node, an
 * Elementa root with path dialogs, bang and toggle widgets, a stack layout, a transform, style and
 * layout components, and sixteen reactive ForEach nodes. Job slots keep observable sequences of
 * merge, diff and open-file job records, and for each job type the number of IObservable slots
 * equals the number of ForEach node fields with that result type: one for VLMergeJob_R, one for
 * P4MergeJob_R, four for OpenVLFileJob_R and six for P4DiffJob_R. Each pin group field holds a
 * Spread, and where its PersistentId begins with a node field's id, that node is the one it
 * belongs to. Static fields, the public slots and the private cached values alike, are shared by
 * every instance, while instance fields belong to a single window object.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Forms;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Reactive;

namespace _MergeVLDocs_
{
    namespace Main
    {
        [System.Serializable]
        [VL.Core.ElementAttribute(TracingId = 26561u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "VAFmnhqspXqQGKF3kCLCuj")]
        public partial class MainUI_VAFmnhqspXqQGKF3kCLCuj : VL.Core.VLObject, System.IDisposable
        {
            /// <summary>
            /// The only float slot, and an instance field unlike the static vector and string
            /// slots, so each window object keeps its own value; as a plain float it reads 0 until
            /// something assigns it.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 27713u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "HhsrdhfjYzaMulNxfQjOjd")]
            public float __slot_HhsrdhfjYzaMulNxfQjOjd;

            /// <summary>
            /// Observable of VLMergeJob_R records; ForEach_OZZFJF8fQ6ONZYI0oIdfGA is the only
            /// ForEach field whose result type is VLMergeJob_R, so slot and node match one to one
            /// for this job type. As a reference field it is null on a fresh instance, and anything
            /// subscribing to it must first have a sequence assigned.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 28249u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "GuCx0rlqYToLjv4cWCN3zO")]
            public System.IObservable<VLMergeJob_R> __slot_GuCx0rlqYToLjv4cWCN3zO;

            /// <summary>
            /// Observable of P4MergeJob_R records, matched by result type with
            /// ForEach_NTQPCfWCKPPMSoke91d7R5, the only ForEach typed for P4MergeJob_R; like every
            /// IObservable slot here it starts null.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 28263u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "BuTV61hV4bUOG7rJ54goBD")]
            public System.IObservable<P4MergeJob_R> __slot_BuTV61hV4bUOG7rJ54goBD;

            /// <summary>
            /// First of four OpenVLFileJob_R slots; the class also declares four ForEach nodes
            /// typed for OpenVLFileJob_R (ForEach_CA0r5pm4WfwMuXI8f0nXSn,
            /// ForEach_Vc89aHZdnkqOIaxymrM9jn, ForEach_Q58XfNZGtOvPPgHN8LAjys,
            /// ForEach_DJuojuT702ONu2RswptIv2). Since all four slots share one element type, the
            /// type alone cannot tell them apart; the PersistentId in each attribute, which equals
            /// the field name's suffix, is what keys them.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 28959u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "QJsQKae1dBZP5L0o1ettXM")]
            public System.IObservable<OpenVLFileJob_R> __slot_QJsQKae1dBZP5L0o1ettXM;

            [VL.Core.ElementAttribute(TracingId = 28967u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "HLLKfBWXh3oQSqCGL6brQG")]
            public System.IObservable<OpenVLFileJob_R> __slot_HLLKfBWXh3oQSqCGL6brQG;

            [VL.Core.ElementAttribute(TracingId = 29580u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "H8tAuPIqMymNhpxOiVs5aF")]
            public System.IObservable<OpenVLFileJob_R> __slot_H8tAuPIqMymNhpxOiVs5aF;

            [VL.Core.ElementAttribute(TracingId = 29592u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DuPxyxWRyDIN7cdxO62enV")]
            public System.IObservable<OpenVLFileJob_R> __slot_DuPxyxWRyDIN7cdxO62enV;

            /// <summary>
            /// Static Vector2 slot: one value for all instances, so a write made through one window
            /// object is seen by every other. Field-based serializers keep only instance fields, so
            /// this value is not part of an instance's serialized state even though the class is
            /// marked System.Serializable. It reads as the zero vector (0, 0) until assigned. Seven
            /// such static Vector2 slots are declared.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 29970u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "VZa6cPZ7vf1L4MeIpk4fCr")]
            public static Stride.Core.Mathematics.Vector2 __slot_VZa6cPZ7vf1L4MeIpk4fCr;

            /// <summary>
            /// First of six P4DiffJob_R slots; the class holds six ForEach nodes with P4DiffJob_R
            /// as their last type argument, so the two counts move together whenever a diff job
            /// path is added or removed. Like the other job slots it is per instance and null at
            /// first.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 31691u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "NbWjEdZHa8mLea6IPlsxKm")]
            public System.IObservable<P4DiffJob_R> __slot_NbWjEdZHa8mLea6IPlsxKm;

            [VL.Core.ElementAttribute(TracingId = 32293u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "SWenuP7gHWGQXuL4eJyp0N")]
            public System.IObservable<P4DiffJob_R> __slot_SWenuP7gHWGQXuL4eJyp0N;

            [VL.Core.ElementAttribute(TracingId = 32304u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Nrs9kxigcy4QbV1kSZNE08")]
            public System.IObservable<P4DiffJob_R> __slot_Nrs9kxigcy4QbV1kSZNE08;

            [VL.Core.ElementAttribute(TracingId = 32869u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "ODA8MgNwfzpPzpGJVqrMcy")]
            public static Stride.Core.Mathematics.Vector2 __slot_ODA8MgNwfzpPzpGJVqrMcy;

            /// <summary>
            /// First of seven public static string slots; each holds one string for every instance
            /// and starts as null rather than an empty string, so code that reads it before any
            /// assignment gets null.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 32963u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "M7XnZ4D7jfaLFnL2Q1YOjy")]
            public static string __slot_M7XnZ4D7jfaLFnL2Q1YOjy;

            [VL.Core.ElementAttribute(TracingId = 33056u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "QbSpy7n2cWgMEjpoFQaR2T")]
            public static string __slot_QbSpy7n2cWgMEjpoFQaR2T;

            [VL.Core.ElementAttribute(TracingId = 33150u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "N4JL8yDS2KoMpQV3QDDcZ7")]
            public static string __slot_N4JL8yDS2KoMpQV3QDDcZ7;

            [VL.Core.ElementAttribute(TracingId = 33256u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "TuZ4BVSgo1OQH8cmJL0yGW")]
            public static string __slot_TuZ4BVSgo1OQH8cmJL0yGW;

            /// <summary>
            /// Two more P4DiffJob_R slots; with __slot_NbWjEdZHa8mLea6IPlsxKm,
            /// __slot_SWenuP7gHWGQXuL4eJyp0N, __slot_Nrs9kxigcy4QbV1kSZNE08 and
            /// __slot_QzbfIQnjGifNbnmtU6JK32 they make up the six slots of that element type.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 34199u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "QWKkeM6mWjDPSw9T6NK1ad")]
            public System.IObservable<P4DiffJob_R> __slot_QWKkeM6mWjDPSw9T6NK1ad;

            [VL.Core.ElementAttribute(TracingId = 34210u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "LT3BhV4Ix6SNH1ZupBExKx")]
            public System.IObservable<P4DiffJob_R> __slot_LT3BhV4Ix6SNH1ZupBExKx;

            [VL.Core.ElementAttribute(TracingId = 34771u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Qdz0TTPA6IjLrlYijTCgdK")]
            public static Stride.Core.Mathematics.Vector2 __slot_Qdz0TTPA6IjLrlYijTCgdK;

            [VL.Core.ElementAttribute(TracingId = 34862u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Q0JBoDVcA4jOllO93xjfew")]
            public static string __slot_Q0JBoDVcA4jOllO93xjfew;

            [VL.Core.ElementAttribute(TracingId = 35006u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "QzbfIQnjGifNbnmtU6JK32")]
            public System.IObservable<P4DiffJob_R> __slot_QzbfIQnjGifNbnmtU6JK32;

            [VL.Core.ElementAttribute(TracingId = 35293u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DBPpFsjpNH5NmTHt7x3ZsS")]
            public static string __slot_DBPpFsjpNH5NmTHt7x3ZsS;

            /// <summary>
            /// Four static Vector2 slots follow in a row; as statics they hold one value each for
            /// the whole class, not one per window object.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 35416u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "RnhKGXbfXGkOvfWGT3ReBp")]
            public static Stride.Core.Mathematics.Vector2 __slot_RnhKGXbfXGkOvfWGT3ReBp;

            [VL.Core.ElementAttribute(TracingId = 35443u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "OP0mbsA5hRvMAGZwWD43RB")]
            public static Stride.Core.Mathematics.Vector2 __slot_OP0mbsA5hRvMAGZwWD43RB;

            [VL.Core.ElementAttribute(TracingId = 35470u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Lx6a1cVAIIuQF0S1QVdixl")]
            public static Stride.Core.Mathematics.Vector2 __slot_Lx6a1cVAIIuQF0S1QVdixl;

            [VL.Core.ElementAttribute(TracingId = 35497u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "CxgbVIrJWoaPzpS2YCmVj9")]
            public static Stride.Core.Mathematics.Vector2 __slot_CxgbVIrJWoaPzpS2YCmVj9;

            [VL.Core.ElementAttribute(TracingId = 35812u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Bojufk3NvmPPN4bitqbwOl")]
            public static string __slot_Bojufk3NvmPPN4bitqbwOl;

            /// <summary>
            /// Instance rectangle with float X, Y, Width and Height, all zero on a fresh instance.
            /// It is a different type from the private static __Bounds110, a
            /// System.Drawing.Rectangle whose members are integers, so the two do not hold
            /// interchangeable values without a conversion.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 27366u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "BjjrzXxlgzqM6GMS4nPZvx")]
            public Stride.Core.Mathematics.RectangleF Bounds;

            /// <summary>
            /// Spread of strings for an input pin group; no node field in this class carries the id
            /// CKtWcPEctAMN1xEhQo1DsT that ends its name. Spreads are immutable VL collections, so
            /// changing the group means assigning a new Spread, and a fresh instance holds null
            /// here, which is not the same as an empty Spread.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 146595844u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "CKtWcPEctAMN1xEhQo1DsTIBYbdgtDT3wNZ6qWWqHu4T", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<string> __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT;

            /// <summary>
            /// Processor settings group of Elementa_NecKz2dHip3L4XNsCY7t4Z. The attribute's Name
            /// keeps the spaces of the label "Component Processor Settings", while the field name
            /// has underscores in their place because C# identifiers cannot contain spaces; its
            /// PersistentId starts with the node id NecKz2dHip3L4XNsCY7t4Z and then adds a longer
            /// suffix.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 875961948u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "NecKz2dHip3L4XNsCY7t4ZMrKBxV0lRPoLlwrgUG4C9A", Name = "__pin_group_Component Processor Settings_NecKz2dHip3L4XNsCY7t4Z", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IProcessorSettings_I> __pin_group_Component_Processor_Settings_NecKz2dHip3L4XNsCY7t4Z;

            /// <summary>
            /// Component group of PathDialog_DhvlbXus1fWMSh9DqI7Vt7, found by the node id that
            /// leads its PersistentId; the group of the second path dialog,
            /// PathDialog_AwxfWHdZhCYQZmAwVtt7oy, ends its PersistentId with the same trailing
            /// part.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 1882600700u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DhvlbXus1fWMSh9DqI7Vt7PezX6DY6UfgOK154oIg86s", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_DhvlbXus1fWMSh9DqI7Vt7;

            /// <summary>
            /// Component group of Bang_DmO0yiJBLaIPwmepRrH6A1. All twelve bang component groups end
            /// their PersistentId with one shared portion after the node id, so only the leading id
            /// tells them apart, and renaming a bang's id means changing both the node field and
            /// its group.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 1482567496u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DmO0yiJBLaIPwmepRrH6A1QEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_DmO0yiJBLaIPwmepRrH6A1;

            [VL.Core.ElementAttribute(TracingId = 370072517u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Vro7PlMoHMfNmSS5MI4Bi1IBYbdgtDT3wNZ6qWWqHu4T", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<string> __pin_group_Input_Vro7PlMoHMfNmSS5MI4Bi1;

            [VL.Core.ElementAttribute(TracingId = 1597649299u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "PBIhZSaYTz6MdPyAZr1QLuQEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_PBIhZSaYTz6MdPyAZr1QLu;

            /// <summary>
            /// First of seven input groups typed as Spread of IElementum_I; none of their leading
            /// ids matches a node field of this class, unlike the Component groups, each of which
            /// starts with a widget's id.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 578481090u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Hgm2atpV1sEQRo6WWxIclmJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_Hgm2atpV1sEQRo6WWxIclm;

            [VL.Core.ElementAttribute(TracingId = 643708637u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Bq3qboLS0TFNRAC0tswgsMJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_Bq3qboLS0TFNRAC0tswgsM;

            [VL.Core.ElementAttribute(TracingId = 1807624681u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "AErym97zsr7NfjvyoCXJVwQEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_AErym97zsr7NfjvyoCXJVw;

            [VL.Core.ElementAttribute(TracingId = 1834017424u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DXl93RvPqhROt2fu25jIaBQEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_DXl93RvPqhROt2fu25jIaB;

            [VL.Core.ElementAttribute(TracingId = 994711763u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Viwd0GEoYhvQRXbKCbPqnuJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_Viwd0GEoYhvQRXbKCbPqnu;

            [VL.Core.ElementAttribute(TracingId = 1967770056u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Ekxy9Whri3zMBD2krM9IxfQEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_Ekxy9Whri3zMBD2krM9Ixf;

            [VL.Core.ElementAttribute(TracingId = 1993114032u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "KYE99DofvnqOJIcT3mhDb0QEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_KYE99DofvnqOJIcT3mhDb0;

            /// <summary>
            /// Component group of Toggle_DdiA3C1VAt0Lx1GlOQ4m0W; the two toggle groups share a
            /// trailing PersistentId part that differs from both the bang tail and the path-dialog
            /// tail.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 614973843u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DdiA3C1VAt0Lx1GlOQ4m0WQMM69Jog3gQMQsBJe7kEk3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_DdiA3C1VAt0Lx1GlOQ4m0W;

            /// <summary>
            /// One of four Spread&lt;string&gt; input groups, along with
            /// __pin_group_Input_CKtWcPEctAMN1xEhQo1DsT, __pin_group_Input_Vro7PlMoHMfNmSS5MI4Bi1
            /// and __pin_group_Input_IjyfjtXJmHvNiwdfgaBdBi, and all four end their PersistentId
            /// with the same portion.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 1302074267u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Btk48DK4oVSQZmDb4vi6lAIBYbdgtDT3wNZ6qWWqHu4T", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<string> __pin_group_Input_Btk48DK4oVSQZmDb4vi6lA;

            [VL.Core.ElementAttribute(TracingId = 1724806415u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "J9mT7eBYbhRNB9TE7w0zVwJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_J9mT7eBYbhRNB9TE7w0zVw;

            [VL.Core.ElementAttribute(TracingId = 690137349u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "CCqDm2dLCa1QMboE76q6jXQMM69Jog3gQMQsBJe7kEk3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_CCqDm2dLCa1QMboE76q6jX;

            [VL.Core.ElementAttribute(TracingId = 1376433145u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "IjyfjtXJmHvNiwdfgaBdBiIBYbdgtDT3wNZ6qWWqHu4T", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<string> __pin_group_Input_IjyfjtXJmHvNiwdfgaBdBi;

            [VL.Core.ElementAttribute(TracingId = 305793868u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "QW7cy2FpCGHP6trRfp71YSQEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_QW7cy2FpCGHP6trRfp71YS;

            [VL.Core.ElementAttribute(TracingId = 2095128992u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "ESi8CL5MiWZLeP3vWT5IEgJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_ESi8CL5MiWZLeP3vWT5IEg;

            [VL.Core.ElementAttribute(TracingId = 418499584u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "TD6kYzom9aYPgJasViU6GpQEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_TD6kYzom9aYPgJasViU6Gp;

            [VL.Core.ElementAttribute(TracingId = 452610601u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "KYC6TqIFVVJQMkIpAz03BtQEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_KYC6TqIFVVJQMkIpAz03Bt;

            /// <summary>
            /// Component group of PathDialog_AwxfWHdZhCYQZmAwVtt7oy, the second of two path dialog
            /// widgets in the class.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 1503749558u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "AwxfWHdZhCYQZmAwVtt7oyPezX6DY6UfgOK154oIg86s", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_AwxfWHdZhCYQZmAwVtt7oy;

            [VL.Core.ElementAttribute(TracingId = 899478769u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "IeQBlBnwstpOp7yUUZ6GBTJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_IeQBlBnwstpOp7yUUZ6GBT;

            [VL.Core.ElementAttribute(TracingId = 880525219u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "MQZa3BILVRLNs1YRehXTRpQEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_MQZa3BILVRLNs1YRehXTRp;

            [VL.Core.ElementAttribute(TracingId = 898305058u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "OShGv5gsl3bLgiHSNFFmWOQEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_OShGv5gsl3bLgiHSNFFmWO;

            [VL.Core.ElementAttribute(TracingId = 1269137254u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "U77xl5Mo1R0Osid0ndwrWoJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Core.Advanced.IElementum_I> __pin_group_Input_U77xl5Mo1R0Osid0ndwrWo;

            [VL.Core.ElementAttribute(TracingId = 1088943638u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "HpulfWlzo7nPofo982m2yFQEbgMtyBiZ1QYfkrSxBZA3", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Component_HpulfWlzo7nPofo982m2yF;

            /// <summary>
            /// First of two Spread&lt;float&gt; input groups; like every Spread field here it is
            /// null until assigned, and an empty Spread would be a distinct, non-null state.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 1597192464u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "T9oF0Nu3wjDPKVpEwRLzyeJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<float> __pin_group_Input_T9oF0Nu3wjDPKVpEwRLzye;

            [VL.Core.ElementAttribute(TracingId = 1622485705u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "QqGIeE6uUgHNgpShRuBH74J9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<float> __pin_group_Input_QqGIeE6uUgHNgpShRuBH74;

            /// <summary>
            /// Two input groups typed as Spread of IComponent_I rather than IElementum_I; their
            /// leading ids match no node field, so they are not bound to a widget in the way the
            /// Component groups are.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 1677572995u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "KOwBOOab2vMLPzMzNuscPRJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Input_KOwBOOab2vMLPzMzNuscPR;

            [VL.Core.ElementAttribute(TracingId = 1884619120u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "UbSU3e6IfeiLc32Yh2J9LXJ9qu1J1ylgZMXXpMPuzMfK", IsAutoGenerated = true)]
            public VL.Lib.Collections.Spread<global::_VL_Elementa_Core_.Elementa.Component.IComponent_I> __pin_group_Input_UbSU3e6IfeiLc32Yh2J9LX;

            /// <summary>
            /// Skia renderer node; as an instance field, each window object holds its own renderer.
            /// Its attribute sets IsManaged, as do the attributes of every node field from here to
            /// the end of the field list.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 26598u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Cna9xeQdAVVO9JrUeocMgp", IsManaged = true, IsAutoGenerated = true)]
            public _VL_Skia_.Graphics.Skia.Renderer_QlNiVe8Z1csQJ3UtbvM2IC Renderer_Cna9xeQdAVVO9JrUeocMgp;

            /// <summary>
            /// Node that sets the window state; it is the only field of its type, and it works
            /// alongside, but is not typed as, the private static window values __Bounds110 and
            /// __Border_Style111.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 26708u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "OqAUeLefgwbLMLZPeJfvk2", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_CoreLib_Windows_.System.Windows.SetWindowState_NN7pI7FI1mWOUtJE7erhXK SetWindowState_OqAUeLefgwbLMLZPeJfvk2;

            /// <summary>
            /// Elementa root node with id NecKz2dHip3L4XNsCY7t4Z, the same id that leads the
            /// PersistentId of the processor settings group declared earlier.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 26893u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "NecKz2dHip3L4XNsCY7t4Z", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_.Elementa.Elementa_J1lJDylClB7MlilR16FNCl Elementa_NecKz2dHip3L4XNsCY7t4Z;

            /// <summary>
            /// First of the two path dialog widgets; its component group is
            /// __pin_group_Component_DhvlbXus1fWMSh9DqI7Vt7.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 26969u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DhvlbXus1fWMSh9DqI7Vt7", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_OOzuo9zQlCtM4QzFUfgTJt PathDialog_DhvlbXus1fWMSh9DqI7Vt7;

            /// <summary>
            /// First of twelve Bang widget fields, and each has a __pin_group_Component_ field
            /// whose name ends in the same id, so adding a bang means declaring both fields under
            /// one shared id.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 27225u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DmO0yiJBLaIPwmepRrH6A1", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_DmO0yiJBLaIPwmepRrH6A1;

            [VL.Core.ElementAttribute(TracingId = 27518u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "LLfEeZOI8SDPdSLrgwc6Sa", IsManaged = true, IsAutoGenerated = true)]
            public MyStyleSheet_FyYWzyfGOYGLSsjxbZt8ck MyStyleSheet_LLfEeZOI8SDPdSLrgwc6Sa;

            [VL.Core.ElementAttribute(TracingId = 27738u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "PBIhZSaYTz6MdPyAZr1QLu", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_PBIhZSaYTz6MdPyAZr1QLu;

            /// <summary>
            /// Stack layout node from the Elementa Layout Stack library, and the only stack field
            /// in the class.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 27893u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "KiUnGEnhzCQPRgYBNb0hd5", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Layout_Stack_.Elementa.Layout.StackY_Spectral_OFYX4AkgjMRNn0PcurgiXv StackY__Spectral__KiUnGEnhzCQPRgYBNb0hd5;

            /// <summary>
            /// ForEach whose result type is P4MergeJob_R. The class declares sixteen ForEach
            /// fields: one for P4MergeJob_R, one for VLMergeJob_R, four for OpenVLFileJob_R, two
            /// for Config_C, two with bool results and six for P4DiffJob_R.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 28275u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "NTQPCfWCKPPMSoke91d7R5", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, P4MergeJob_R> ForEach_NTQPCfWCKPPMSoke91d7R5;

            [VL.Core.ElementAttribute(TracingId = 28470u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "OZZFJF8fQ6ONZYI0oIdfGA", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, VLMergeJob_R> ForEach_OZZFJF8fQ6ONZYI0oIdfGA;

            [VL.Core.ElementAttribute(TracingId = 28671u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "AErym97zsr7NfjvyoCXJVw", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_AErym97zsr7NfjvyoCXJVw;

            [VL.Core.ElementAttribute(TracingId = 28788u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DXl93RvPqhROt2fu25jIaB", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_DXl93RvPqhROt2fu25jIaB;

            /// <summary>
            /// First of four ForEach nodes typed for OpenVLFileJob_R; its middle type argument is
            /// bool, as in every ForEach here except the two typed for Config_C.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 28977u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "CA0r5pm4WfwMuXI8f0nXSn", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, OpenVLFileJob_R> ForEach_CA0r5pm4WfwMuXI8f0nXSn;

            [VL.Core.ElementAttribute(TracingId = 29162u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Vc89aHZdnkqOIaxymrM9jn", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, OpenVLFileJob_R> ForEach_Vc89aHZdnkqOIaxymrM9jn;

            [VL.Core.ElementAttribute(TracingId = 29380u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Ekxy9Whri3zMBD2krM9Ixf", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_Ekxy9Whri3zMBD2krM9Ixf;

            [VL.Core.ElementAttribute(TracingId = 29492u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "KYE99DofvnqOJIcT3mhDb0", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_KYE99DofvnqOJIcT3mhDb0;

            [VL.Core.ElementAttribute(TracingId = 29600u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Q58XfNZGtOvPPgHN8LAjys", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, OpenVLFileJob_R> ForEach_Q58XfNZGtOvPPgHN8LAjys;

            [VL.Core.ElementAttribute(TracingId = 29774u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DJuojuT702ONu2RswptIv2", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, OpenVLFileJob_R> ForEach_DJuojuT702ONu2RswptIv2;

            /// <summary>
            /// ForEach with string as its middle type argument and Config_C as its result;
            /// ForEach_ObuXrfTnGw2PP9olYReoE8 is the only other field with that exact type.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 29987u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "PNqlw8AwUShNzdjYUcNadS", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, string, Config_C> ForEach_PNqlw8AwUShNzdjYUcNadS;

            /// <summary>
            /// First of two Toggle widgets, with the matching group
            /// __pin_group_Component_DdiA3C1VAt0Lx1GlOQ4m0W.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 30532u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DdiA3C1VAt0Lx1GlOQ4m0W", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr Toggle_DdiA3C1VAt0Lx1GlOQ4m0W;

            [VL.Core.ElementAttribute(TracingId = 30760u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "CCqDm2dLCa1QMboE76q6jX", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Toggle_.Elementa.Widget.Toggle_JneaUEkydbXN7navQ8p2Xr Toggle_CCqDm2dLCa1QMboE76q6jX;

            /// <summary>
            /// Two ForEach nodes with bool as both middle and result type; no
            /// IObservable&lt;bool&gt; slot is declared in the class, so they have no matching slot
            /// field in the way the job-typed ForEach nodes do.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 30979u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "GU7Arcw6tI2OsuDrJt6Ur1", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, bool> ForEach_GU7Arcw6tI2OsuDrJt6Ur1;

            [VL.Core.ElementAttribute(TracingId = 31174u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "FfC6WZvs0fCLagQJtqR1e5", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, bool> ForEach_FfC6WZvs0fCLagQJtqR1e5;

            [VL.Core.ElementAttribute(TracingId = 31516u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "QW7cy2FpCGHP6trRfp71YS", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_QW7cy2FpCGHP6trRfp71YS;

            /// <summary>
            /// First of six ForEach nodes with P4DiffJob_R results, matching the six P4DiffJob_R
            /// slots in count.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 31704u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "VyuFspCI0uYMD1XGp6II5y", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> ForEach_VyuFspCI0uYMD1XGp6II5y;

            [VL.Core.ElementAttribute(TracingId = 32009u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "TD6kYzom9aYPgJasViU6Gp", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_TD6kYzom9aYPgJasViU6Gp;

            [VL.Core.ElementAttribute(TracingId = 32158u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "KYC6TqIFVVJQMkIpAz03Bt", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_KYC6TqIFVVJQMkIpAz03Bt;

            [VL.Core.ElementAttribute(TracingId = 32311u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "MR5Eh6MpTCINwnLAkNgb7e", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> ForEach_MR5Eh6MpTCINwnLAkNgb7e;

            [VL.Core.ElementAttribute(TracingId = 32593u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Vb4jJA3D8eDLoa7n93H9FY", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> ForEach_Vb4jJA3D8eDLoa7n93H9FY;

            /// <summary>
            /// First of six UIRow_NproRfRmUf4NV7695ObMi3 fields; since they are separate instance
            /// fields, each row node keeps its own state.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 32892u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "KBxbi8Ua2GKLEtmzWuqinH", IsManaged = true, IsAutoGenerated = true)]
            public UIRow_NproRfRmUf4NV7695ObMi3 UIRow_KBxbi8Ua2GKLEtmzWuqinH;

            [VL.Core.ElementAttribute(TracingId = 32977u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "AA0u7xYaF5QQd6fSS3jlZ1", IsManaged = true, IsAutoGenerated = true)]
            public UIRow_NproRfRmUf4NV7695ObMi3 UIRow_AA0u7xYaF5QQd6fSS3jlZ1;

            [VL.Core.ElementAttribute(TracingId = 33079u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "DQmITRpsxwUNaYjol77oZZ", IsManaged = true, IsAutoGenerated = true)]
            public UIRow_NproRfRmUf4NV7695ObMi3 UIRow_DQmITRpsxwUNaYjol77oZZ;

            [VL.Core.ElementAttribute(TracingId = 33172u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "Vi7etkKqa01PAIg2QzWgEs", IsManaged = true, IsAutoGenerated = true)]
            public UIRow_NproRfRmUf4NV7695ObMi3 UIRow_Vi7etkKqa01PAIg2QzWgEs;

            /// <summary>
            /// Second path dialog, grouped under __pin_group_Component_AwxfWHdZhCYQZmAwVtt7oy.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 33280u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "AwxfWHdZhCYQZmAwVtt7oy", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_PathDialog_.Elementa.Widget.PathDialog_OOzuo9zQlCtM4QzFUfgTJt PathDialog_AwxfWHdZhCYQZmAwVtt7oy;

            /// <summary>
            /// Second of the two ForEach nodes typed for Config_C, declared with the same type
            /// arguments as ForEach_PNqlw8AwUShNzdjYUcNadS.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 33728u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "ObuXrfTnGw2PP9olYReoE8", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, string, Config_C> ForEach_ObuXrfTnGw2PP9olYReoE8;

            [VL.Core.ElementAttribute(TracingId = 34019u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "MQZa3BILVRLNs1YRehXTRp", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_MQZa3BILVRLNs1YRehXTRp;

            [VL.Core.ElementAttribute(TracingId = 34096u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "OShGv5gsl3bLgiHSNFFmWO", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_OShGv5gsl3bLgiHSNFFmWO;

            [VL.Core.ElementAttribute(TracingId = 34217u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "FLUxtdP7bjkLWQ8eY5P66J", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> ForEach_FLUxtdP7bjkLWQ8eY5P66J;

            [VL.Core.ElementAttribute(TracingId = 34468u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "NYrD84kzvFmPc1qpndsQdO", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> ForEach_NYrD84kzvFmPc1qpndsQdO;

            [VL.Core.ElementAttribute(TracingId = 34789u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "HwSGqCHPZLJNZSg397ADKe", IsManaged = true, IsAutoGenerated = true)]
            public UIRow_NproRfRmUf4NV7695ObMi3 UIRow_HwSGqCHPZLJNZSg397ADKe;

            [VL.Core.ElementAttribute(TracingId = 34920u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "HpulfWlzo7nPofo982m2yF", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Widget_Bang_.Elementa.Widget.Bang_Aofqdqkh6ZUNoryskg2z2G Bang_HpulfWlzo7nPofo982m2yF;

            [VL.Core.ElementAttribute(TracingId = 35011u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "GnBdTyYNi4eMXWXUNJYvJg", IsManaged = true, IsAutoGenerated = true)]
            public VL.Lib.Reactive.ForEach<object, bool, P4DiffJob_R> ForEach_GnBdTyYNi4eMXWXUNJYvJg;

            [VL.Core.ElementAttribute(TracingId = 35215u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "CFnPVvjF1riLbZ1lxqmWDv", IsManaged = true, IsAutoGenerated = true)]
            public UIRow_NproRfRmUf4NV7695ObMi3 UIRow_CFnPVvjF1riLbZ1lxqmWDv;

            /// <summary>
            /// The only Skia transform node in the class; as an instance field, each window object
            /// has its own.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 35317u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "OdHRqt2H41EPY6uaDsekWg", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Skia_.Graphics.Skia.Transform.Transform_FwX2Jt8yhtVOKxyXSTS8pk Transform_OdHRqt2H41EPY6uaDsekWg;

            [VL.Core.ElementAttribute(TracingId = 35577u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "HU4iWmAVaLlOnpruypS7iA", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Component_Style_.Elementa.Component.Processor.StyleableProcessorSettings_C StyleableProcessorSettings_HU4iWmAVaLlOnpruypS7iA;

            [VL.Core.ElementAttribute(TracingId = 35832u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "K1gE5nhvvrtPW9xpwhOb7p", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Component_Common_.Elementa.Component.ID_C ID_K1gE5nhvvrtPW9xpwhOb7p;

            [VL.Core.ElementAttribute(TracingId = 35943u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "UOM14srOcntLhArQlrcXRb", IsManaged = true, IsAutoGenerated = true)]
            public MyToggleDrawer_C MyToggleDrawer_UOM14srOcntLhArQlrcXRb;

            [VL.Core.ElementAttribute(TracingId = 36032u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "UklBV9zJMESLGIwFYDrRck", IsManaged = true, IsAutoGenerated = true)]
            public If_1 __if_UklBV9zJMESLGIwFYDrRck;

            /// <summary>
            /// First of two Flexible_C fields; the private statics below include two Flexibility
            /// vectors and two Max Size vectors, declared in adjacent pairs.
            /// </summary>
            [VL.Core.ElementAttribute(TracingId = 36352u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "HWdJVFWDOTHQG3upG7d5Nk", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C Flexible_HWdJVFWDOTHQG3upG7d5Nk;

            [VL.Core.ElementAttribute(TracingId = 36420u, DocumentId = "K3MYD2tiWZeQCBNPSJr7xR", PersistentId = "GyVLPijJtLHM038dx0kccb", IsManaged = true, IsAutoGenerated = true)]
            public global::_VL_Elementa_Component_Layout_.Elementa.Component.Flexible_C Flexible_GyVLPijJtLHM038dx0kccb;

            /// <summary>
            /// Private static cached values whose numeric suffixes run from 110 to 124 across all
            /// fifteen fields. They are shared by all instances and hidden from callers, and until
            /// assigned they hold default values: an all-zero rectangle, a zero enum value, zero
            /// vectors and a zero color.
            /// </summary>
            private static System.Drawing.Rectangle __Bounds110;
            /// <summary>
            /// Windows Forms border style; the default of this enum is FormBorderStyle.None, whose
            /// value is 0.
            /// </summary>
            private static System.Windows.Forms.FormBorderStyle __Border_Style111;
            /// <summary>
            /// Four Size vectors run from __Size112 to __Size115 and three more from __Size118 to
            /// __Size120; the numbers 116, 117, 121 and 122 in between belong to the Flexibility
            /// and Max Size fields.
            /// </summary>
            private static Stride.Core.Mathematics.Vector2 __Size112;
            private static Stride.Core.Mathematics.Vector2 __Size113;
            private static Stride.Core.Mathematics.Vector2 __Size114;
            private static Stride.Core.Mathematics.Vector2 __Size115;
            /// <summary>
            /// Flexibility and Max Size come in two adjacent pairs, 116 with 117 and 121 with 122,
            /// and their count matches the two Flexible_C node fields.
            /// </summary>
            private static Stride.Core.Mathematics.Vector2 __Flexibility116;
            private static Stride.Core.Mathematics.Vector2 __Max_Size117;
            private static Stride.Core.Mathematics.Vector2 __Size118;
            private static Stride.Core.Mathematics.Vector2 __Size119;
            private static Stride.Core.Mathematics.Vector2 __Size120;
            private static Stride.Core.Mathematics.Vector2 __Flexibility121;
            private static Stride.Core.Mathematics.Vector2 __Max_Size122;
            /// <summary>
            /// Stride Color4 stores red, green, blue and alpha as floats; a default Color4 is all
            /// zeros, which is black with alpha 0.
            /// </summary>
            private static Stride.Core.Mathematics.Color4 __Color123;
            /// <summary>
            /// Skia coordinate space value from VL.Skia, and the only field of that type in the
            /// class.
            /// </summary>
            private static VL.Skia.CommonSpace __Space124;
        }
    }
}
