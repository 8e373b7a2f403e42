/*
 * Exposes Stride's 4x4 Matrix as VL-style nodes, sharing no state between calls. Every method
 * copies its inputs, computes one result with Stride's Matrix API or the MatrixNodes helpers, and
 * returns it through out parameters. Setter methods change their own copy of the struct and output
 * that copy, so the caller's matrix is not modified. The groups cover comparison and
 * multiplication, row and column access, and construction of view, projection, rotation, scaling
 * and translation matrices. They also cover splitting into 16 floats, direction vectors, and
 * building a transform that spans two points from the Quaternion and Transform operation classes.
 */
using System;

using static System.Math;

using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Mathematics;
using VL.Lib.Collections;

using Stride.Core.Mathematics;

#pragma warning disable CS1591
#pragma warning disable IDE1006 // Naming Styles

namespace _CoreLibBasics_._3D.Matrix
{
    using Matrix = Stride.Core.Mathematics.Matrix;
    using Quaternion = Stride.Core.Mathematics.Quaternion;
    using Vector2 = Stride.Core.Mathematics.Vector2;
    using Vector3 = Stride.Core.Mathematics.Vector3;
    using Vector4 = Stride.Core.Mathematics.Vector4;

    [Element(TracingId = 79152u, DocumentId = "Of1O6bGyfkeP2GcHemIYTM")]
    public static class _Operations_
    {
        #region Compare

        /// <summary>
        /// Compares element by element with Stride's != operator on the two copied matrices.
        /// </summary>
        public static void NE(Matrix Input_In, Matrix Input_2_In, out bool Result_Out)
        {
            var r = (Input_In != Input_2_In);
            Result_Out = r;
        }

        public static void OperatorMulitply(Matrix Input_In, Matrix Input_2_In, out Matrix Output_Out)
        {
            var r = new Matrix();

            // Stride uses row vectors, so the product applies Input_In first and then Input_2_In
            // to a point, and swapping the inputs generally changes the result. Example: Scaling 2
            // then Translation (1, 0, 0) maps (1, 0, 0) to (3, 0, 0). The reverse order maps it to
            // (4, 0, 0).
            Matrix.Multiply(ref Input_In, ref Input_2_In, out r);

            Output_Out = r;
        }

        public static void OperatorEquals(Matrix Input_In, Matrix Input_2_In, out bool Result_Out)
        {
            var r =  Input_In == Input_2_In;
            Result_Out = r;
        }

        #endregion

        #region Access Property

        /// <summary>
        /// Column1 holds M11, M21, M31, M41, so it differs from Row1 unless the matrix is
        /// symmetric.
        /// </summary>
        public static void Column1(Matrix Input_In, out Vector4 Column_1_Out)
        {
            var r = Input_In.Column1;

            Column_1_Out = r;
        }

        public static void Column2(Matrix Input_In, out Vector4 Column_2_Out)
        {
            var r = Input_In.Column2;

            Column_2_Out = r;
        }

        public static void Column3(Matrix Input_In, out Vector4 Column_3_Out)
        {
            var r = Input_In.Column3;

            Column_3_Out = r;
        }

        public static void Column4(Matrix Input_In, out Vector4 Column_4_Out)
        {
            var r = Input_In.Column4;

            Column_4_Out = r;
        }

        /// <summary>
        /// Marked as the default, so an unset matrix input starts as Identity rather than the
        /// all-zero value default(Matrix) would give. Zero below still yields the all-zero matrix.
        /// </summary>
        [CreateDefault]
        public static Matrix CreateDefault()
        {
            return Matrix.Identity;
        }

        public static void Decompose(Matrix Input_In, out bool Success_Out, out Vector3 Scale_Out, out Quaternion Rotation_Out, out Vector3 Translation_Out)
        {
            // Splits the matrix into scale, rotation and translation. The three outputs are
            // written whether or not Success_Out is true, so check Success_Out before using them.
            var r =  Input_In.Decompose(out var s, out var rs, out var t);
            Success_Out = r;

            Scale_Out = s;

            Rotation_Out = rs;

            Translation_Out = t;
        }

        public static void FromColumns(Vector4 Column_1_In, Vector4 Column_2_In, Vector4 Column_3_In, Vector4 Column_4_In, out Matrix Output_Out)
        {
            var r = new Matrix();

            MatrixNodes.FromColumns(ref Column_1_In, ref Column_2_In, ref Column_3_In, ref Column_4_In, ref r);

            Output_Out = r;
        }

        public static void FromRows(Vector4 Row_1_In, Vector4 Row_2_In, Vector4 Row_3_In, Vector4 Row_4_In, out Matrix Output_Out)
        {
            MatrixNodes.FromRows(ref Row_1_In, ref Row_2_In, ref Row_3_In, ref Row_4_In, out var m);
            Output_Out = m;
        }

        public static void GetColumns(Matrix Input_In, out Vector4 Column_1_Out, out Vector4 Column_2_Out, out Vector4 Column_3_Out, out Vector4 Column_4_Out)
        {
            MatrixNodes.GetColumns(ref Input_In, out var c1, out var c2, out var c3, out var c4);
            Column_1_Out = c1;

            Column_2_Out = c2;

            Column_3_Out = c3;

            Column_4_Out = c4;
        }

        public static void GetRows(Matrix Input_In, out Vector4 Row_1_Out, out Vector4 Row_2_Out, out Vector4 Row_3_Out, out Vector4 Row_4_Out)
        {
            var r1 = new Vector4();
            var r2 = new Vector4();
            var r3 = new Vector4();
            var r4 = new Vector4();

            MatrixNodes.GetRows(ref Input_In, ref r1, ref r2, ref r3, ref r4);

            Row_1_Out = r1;

            Row_2_Out = r2;

            Row_3_Out = r3;

            Row_4_Out = r4;
        }

        public static void GetValues(Matrix Input_In, out Spread<float> Result_Out)
        {
            var r = MatrixNodes.GetValues(ref Input_In);

            Result_Out = r;
        }

        #endregion

        #region Other

        /// <summary>
        /// The default input is four points at (0, 0) with a Z scale of 0.5. Both are handed
        /// unchanged to MatrixNodes.SolvePerspectiveUnitSquare, which computes the matrix.
        /// </summary>
        public static void Homography__2D_UnitSquare(
            [SerializedDefaultValue("<DefaultValue xmlns=\"property\">\r\n  <Item xmlns=\"\">0, 0</Item>\r\n  <Item xmlns=\"\">0, 0</Item>\r\n  <Item xmlns=\"\">0, 0</Item>\r\n  <Item xmlns=\"\">0, 0</Item>\r\n</DefaultValue>", true)] Spread<Vector2> Screen_Space_Points_In, 
            [SerializedDefaultValue("0.5", false)] float Z_Scale_In, 
            out Matrix Result_Out)
        {
            var r = MatrixNodes.SolvePerspectiveUnitSquare(Screen_Space_Points_In, Z_Scale_In);

            Result_Out = r;
        }

        public static void Identity(out Matrix Identity_Out)
        {
            var i = Matrix.Identity;

            Identity_Out = i;
        }

        public static void Invert(Matrix Input_In, out Matrix Output_Out)
        {
            var r = new Matrix();

            // When the determinant is non-zero, Input_In times the result is the identity. With a
            // zero determinant, as Determinant below reports, no inverse exists.
            Matrix.Invert(ref Input_In, out r);

            Output_Out = r;
        }

        public static void IsIdentity(Matrix Input_In, out bool Is_Identity_Out)
        {
            var r = Input_In.IsIdentity;

            Is_Identity_Out = r;
        }

        public static void LookAt(Vector3 Eye_In, Vector3 Target_In, Vector3 Up_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            // Builds a left-handed view matrix from eye, target and up. Eye_In must differ from
            // Target_In, and Up_In must not be parallel to the line between them, or the axes
            // cannot be formed.
            Matrix.LookAtLH(ref Eye_In, ref Target_In, ref Up_In, out r);

            Result_Out = r;
        }

        public static void LookAt_RightHanded(Vector3 Eye_In, Vector3 Target_In, Vector3 Up_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            // Takes the same inputs as LookAt but builds a right-handed view matrix, so it pairs
            // with the RightHanded projection variants.
            Matrix.LookAtRH(ref Eye_In, ref Target_In, ref Up_In, out r);

            Result_Out = r;
        }

        public static void Matrix_Join_Array(float[] Values_In, out Matrix Output_Out)
        {
            // The array is expected to hold 16 floats, taken in the same row order as the
            // parameters of Matrix_Join below.
            var r = new Matrix(Values_In);

            Output_Out = r;
        }

        public static void Matrix_Join_Spread(Spread<float> Elements_In, out Matrix Result_Out)
        {
            var m = new Matrix();
            MatrixNodes.MatrixJoin(Elements_In, out m);
            
            Result_Out = m;
        }

        public static void Matrix_Join(float M11_In, float M12_In, float M13_In, float M14_In, float M21_In, float M22_In, float M23_In, float M24_In, float M31_In, float M32_In, float M33_In, float M34_In, float M41_In, float M42_In, float M43_In, float M44_In, out Matrix Output_Out)
        {
            // Parameters go in row order, so M41_In, M42_In and M43_In land in the row that
            // TranslationVector reads.
            var r = new Matrix(M11_In, M12_In, M13_In, M14_In, M21_In, M22_In, M23_In, M24_In, M31_In, M32_In, M33_In, M34_In, M41_In, M42_In, M43_In, M44_In);

            Output_Out = r;
        }

        public static void Ortho(float Width_In, float Height_In, float Z_Near_In, float Z_Far_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            // Width and height size a view volume centered on the view axis, whereas
            // Ortho_OffCenter takes the edges instead. Width 2 and height 2 here match left -1,
            // right 1, bottom -1, top 1 there.
            Matrix.OrthoLH(Width_In, Height_In, Z_Near_In, Z_Far_In, out r);
            
            Result_Out = r;
        }

        public static void Ortho_OffCenter_RightHanded(float Left_In, float Right_In, float Bottom_In, float Top_In, float Z_Near_In, float Z_Far_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            Matrix.OrthoOffCenterRH(Left_In, Right_In, Bottom_In, Top_In, Z_Near_In, Z_Far_In, out r);
            
            Result_Out = r;
        }

        public static void Ortho_OffCenter(float Left_In, float Right_In, float Bottom_In, float Top_In, float Z_Near_In, float Z_Far_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            Matrix.OrthoOffCenterLH(Left_In, Right_In, Bottom_In, Top_In, Z_Near_In, Z_Far_In, out r);
            
            Result_Out = r;
        }

        public static void Perspective(float Width_In, float Height_In, float Z_Near_In, float Z_Far_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            // Width and height are the size of the view at the near plane, so at a fixed Z_Near_In
            // a larger width widens the field of view.
            Matrix.PerspectiveLH(Width_In, Height_In, Z_Near_In, Z_Far_In, out r);
            
            Result_Out = r;
        }

        public static void Perspective_FOV_RightHanded(float FOV_In, float Aspect_In, float Z_Near_In, float Z_Far_In, out Matrix Result_Out)
        {
            var m = new Matrix();

            // Takes an angle and an aspect ratio instead of a view size. The math lives in
            // MatrixNodes, as does the left-handed Perspective_FOV below.
            MatrixNodes.PerspectiveFOVRH(FOV_In, Aspect_In, Z_Near_In, Z_Far_In, out m);
            
            Result_Out = m;
        }

        public static void Perspective_FOV(float FOV_In, float Aspect_In, float Z_Near_In, float Z_Far_In, out Matrix Result_Out)
        {
            var m = new Matrix();

            MatrixNodes.PerspectiveFOV(FOV_In, Aspect_In, Z_Near_In, Z_Far_In, out m);
            
            Result_Out = m;
        }

        public static void Perspective_OffCenter_RightHanded(float Left_In, float Right_In, float Bottom_In, float Top_In, float Z_Near_In, float Z_Far_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            Matrix.PerspectiveOffCenterRH(Left_In, Right_In, Bottom_In, Top_In, Z_Near_In, Z_Far_In, out r);
            
            Result_Out = r;
        }

        public static void Perspective_OffCenter(float Left_In, float Right_In, float Bottom_In, float Top_In, float Z_Near_In, float Z_Far_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            Matrix.PerspectiveOffCenterLH(Left_In, Right_In, Bottom_In, Top_In, Z_Near_In, Z_Far_In, out r);
            
            Result_Out = r;
        }

        public static void Perspective_RightHanded(float Width_In, float Height_In, float Z_Near_In, float Z_Far_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            Matrix.PerspectiveRH(Width_In, Height_In, Z_Near_In, Z_Far_In, out r);
            
            Result_Out = r;
        }

        public static void Rotation(float Pitch_In, float Yaw_In, float Roll_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            MatrixNodes.Rotation(Pitch_In, Yaw_In, Roll_In, out r);
            
            Result_Out = r;
        }

        public static void Rotation_Quaternion(Quaternion Rotation_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            // The formula assumes a unit-length quaternion; a non-normalized one yields a matrix
            // that is not a pure rotation.
            Matrix.RotationQuaternion(ref Rotation_In, out r);

            Result_Out = r;
        }

        public static void Rotation_Vector3(Vector3 Pitch_Yaw_Roll_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            MatrixNodes.RotationVector(Pitch_Yaw_Roll_In, out r);

            Result_Out = r;
        }

        public static void Row1(Matrix Input_In, out Vector4 Row_1_Out)
        {
            var r = Input_In.Row1;

            Row_1_Out = r;
        }

        public static void Row2(Matrix Input_In, out Vector4 Row_2_Out)
        {
            var r = Input_In.Row2;

            Row_2_Out = r;
        }

        public static void Row3(Matrix Input_In, out Vector4 Row_3_Out)
        {
            var r = Input_In.Row3;

            Row_3_Out = r;
        }

        public static void Row4(Matrix Input_In, out Vector4 Row_4_Out)
        {
            var r = Input_In.Row4;

            Row_4_Out = r;
        }

        public static void Scaling(Vector3 Scale_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            // Scale_In goes onto the diagonal M11, M22, M33. A zero component collapses that axis
            // and makes the determinant 0, so Invert has nothing to return.
            Matrix.Scaling(ref Scale_In, out r);

            Result_Out = r;
        }

        public static void SetColumn1(Matrix Input_In, Vector4 Value_In, out Matrix Output_Out)
        {
            // Input_In is a copy of the caller's struct, so this assignment and each setter below
            // change only the copy that is then output.
            Input_In.Column1 = Value_In;
            
            Output_Out = Input_In;
        }

        public static void SetColumn2(Matrix Input_In, Vector4 Value_In, out Matrix Output_Out)
        {
            Input_In.Column2 = Value_In;
            
            Output_Out = Input_In;
        }

        public static void SetColumn3(Matrix Input_In, Vector4 Value_In, out Matrix Output_Out)
        {
            Input_In.Column3 = Value_In;
            
            Output_Out = Input_In;
        }

        public static void SetColumn4(Matrix Input_In, Vector4 Value_In, out Matrix Output_Out)
        {
            Input_In.Column4 = Value_In;
            
            Output_Out = Input_In;
        }

        public static void SetRow1(Matrix Input_In, Vector4 Value_In, out Matrix Output_Out)
        {
            Input_In.Row1 = Value_In;
            
          
            Output_Out = Input_In;
        }

        public static void SetRow2(Matrix Input_In, Vector4 Value_In, out Matrix Output_Out)
        {
            Input_In.Row2 = Value_In;
            
  
            Output_Out = Input_In;
        }

        public static void SetRow3(Matrix Input_In, Vector4 Value_In, out Matrix Output_Out)
        {
            Input_In.Row3 = Value_In;
            
      
            Output_Out = Input_In;
        }

        public static void SetRow4(Matrix Input_In, Vector4 Value_In, out Matrix Output_Out)
        {
            Input_In.Row4 = Value_In;
            
            Output_Out = Input_In;
        }

        public static void SetTranslationVector(Matrix Input_In, Vector3 Value_In, out Matrix Output_Out)
        {
            // TranslationVector is M41, M42, M43, so rotation and scale in the upper rows stay as
            // they were.
            Input_In.TranslationVector = Value_In;

            Output_Out = Input_In;
        }

        public static void Transform(Matrix Input_In, Matrix Transformation_In, out Matrix Output_Out)
        {
            var r = new Matrix();
            MatrixNodes.Transform(ref Input_In, ref Transformation_In, out r);

            Output_Out = r;
        }

        public static void Translation(Vector3 Translation_In, out Matrix Result_Out)
        {
            var r = new Matrix();

            // Example: translation (1, 2, 3) gives the identity with M41 = 1, M42 = 2 and M43 = 3,
            // which TranslationVector reads back.
            Matrix.Translation(ref Translation_In, out r);
            
            Result_Out = r;
        }

        public static void TranslationVector(Matrix Input_In, out Vector3 Translation_Vector_Out)
        {
            var r = Input_In.TranslationVector;

            Translation_Vector_Out = r;
        }

        public static void Transpose(Matrix Input_In, out Matrix Output_Out)
        {
            var r =new Matrix();
            // Swapping rows and columns makes Row1 of the result equal Column1 of the input. For a
            // pure rotation the transpose is also its inverse.
            Matrix.Transpose(ref Input_In, out r);

            Output_Out = r;
        }

        public static void Zero(out Matrix Zero_Out)
        {
            var z = Matrix.Zero;

            Zero_Out = z;
        }

        #endregion

        #region Split Minor Order Float

        public static void Split(Matrix Input_In, out float M11_Out, out float M12_Out, out float M13_Out, out float M14_Out, out float M21_Out, out float M22_Out, out float M23_Out, out float M24_Out, out float M31_Out, out float M32_Out, out float M33_Out, out float M34_Out, out float M41_Out, out float M42_Out, out float M43_Out, out float M44_Out)
        {
            MatrixNodes.MatrixSplit(ref Input_In,
                out var m11, out var m12, out var m13, out var m14,
                out var m21, out var m22, out var m23, out var m24,
                out var m31, out var m32, out var m33, out var m34,
                out var m41, out var m42, out var m43, out var m44);

            M11_Out = m11;
            M12_Out = m12;
            M13_Out = m13;
            M14_Out = m14;
            M21_Out = m21;
            M22_Out = m22;
            M23_Out = m23;
            M24_Out = m24;
            M31_Out = m31;
            M32_Out = m32;
            M33_Out = m33;
            M34_Out = m34;
            M41_Out = m41;
            M42_Out = m42;
            M43_Out = m43;
            M44_Out = m44;

        }

        #endregion
        /// <summary>
        /// All seven inputs, including the relative distance, are forwarded to MatrixNodes. The
        /// right-handed variant below differs only in which helper it calls.
        /// </summary>
        public static void Perspective_OffCenter_Distance(float Left_In, float Right_In, float Bottom_In, float Top_In, float Z_Near_In, float Z_Far_In, float Relative_Distance_In, out Matrix Result_Out)
        {
            var r = new Matrix();
            MatrixNodes.PerspectiveOffCenterDistanceLH(Left_In, Right_In, Bottom_In, Top_In, Z_Near_In, Z_Far_In, Relative_Distance_In, out r);

            Result_Out = r;
        }
        public static void Perspective_OffCenter_Distance_RightHanded(float Left_In, float Right_In, float Bottom_In, float Top_In, float Z_Near_In, float Z_Far_In, float Relative_Distance_In, out Matrix Result_Out)
        {
            MatrixNodes.PerspectiveOffCenterDistanceRH(Left_In, Right_In, Bottom_In, Top_In, Z_Near_In, Z_Far_In, Relative_Distance_In, out var m);

            Result_Out = m;
        }
        #region ScaleVector

        public static void ScaleVector(Matrix Input_In, out Vector3 Scale_Vector_Out)
        {
            // ScaleVector is just the diagonal M11, M22, M33, so for a rotated matrix it is not
            // the actual scale; Decompose recovers that instead.
            var s = Input_In.ScaleVector;

            Scale_Vector_Out = s;
        }

        public static void SetScaleVector(Matrix Input_In, Vector3 Value_In, out Matrix Output_Out)
        {
            Input_In.ScaleVector = Value_In;

            Output_Out = Input_In;
        }

        #endregion

        #region Direction Matrix

        public static void Up(Matrix Input_In, out Vector3 Up_Out)
        {
            // Up reads the second row M21, M22, M23. SetUp writes those three values and leaves
            // the rest of the matrix as it was.
            var u = Input_In.Up;

            Up_Out = u;
        }
        public static void SetUp(Matrix Input_In, Vector3 Value_In, out Matrix Output_Out)
        {
            Input_In.Up = Value_In;

            Output_Out = Input_In;
        }

        public static void Backward(Matrix Input_In, out Vector3 Backward_Out)
        {
            // Backward is the third row M31, M32, M33 and Forward is its negation, because Stride
            // treats negative Z as forward. Down negates Up, and Left negates Right, in the same
            // way.
            var b = Input_In.Backward;

            Backward_Out = b;
        }

        public static void SetBackward(Matrix Input_In, Vector3 Value_In, out Matrix Output_Out)
        {
            Input_In.Backward = Value_In;

            Output_Out = Input_In;
        }

        public static void Down(Matrix Input_In, out Vector3 Down_Out)
        {
            var d = Input_In.Down;

            Down_Out = d;
        }

        public static void SetDown(Matrix Input_In, Vector3 Value_In, out Matrix Output_Out)
        {
            Input_In.Down = Value_In;

            Output_Out = Input_In;
        }

        public static void Forward(Matrix Input_In, out Vector3 Forward_Out)
        {
            var f = Input_In.Forward;

            Forward_Out = f;
        }

        public static void SetForward(Matrix Input_In, Vector3 Value_In, out Matrix Output_Out)
        {
            Input_In.Forward = Value_In;

            Output_Out = Input_In;
        }

        public static void Left(Matrix Input_In, out Vector3 Left_Out)
        {
            var l = Input_In.Left;

            Left_Out = l;
        }

        public static void SetLeft(Matrix Input_In, Vector3 Value_In, out Matrix Output_Out)
        {
            Input_In.Left = Value_In;

            Output_Out = Input_In;
        }

        public static void Right(Matrix Input_In, out Vector3 Right_Out)
        {
            // Right is the first row M11, M12, M13; SetRight below overwrites exactly those
            // values.
            var r = Input_In.Right;

            Right_Out = r;
        }

        public static void SetRight(Matrix Input_In, Vector3 Value_In, out Matrix Output_Out)
        {
            Input_In.Right = Value_In;

            Output_Out = Input_In;
        }
        #endregion
        public static void Determinant(Matrix Input_In, out float Result_Out)
        {
            // Example: Scaling (2, 3, 4) gives 24 and Identity gives 1. A result of 0 means the
            // matrix has no inverse.
            var r=Input_In.Determinant();
            Result_Out = r;
        }
        /// <summary>
        /// Builds a transform placing an object between From_In and To_In. It starts with a
        /// translation to their midpoint and adds a rotation from Reference_Direction_In onto the
        /// From-to-To direction. Last it adds a scale of Radius_In across and the distance along,
        /// each step passed through the Transform operations in that order.
        /// </summary>
        public static void TransformationBetween([SerializedDefaultValue("-0.5, 0, 0",false)] Vector3 From_In,[SerializedDefaultValue("0.5, 0, 0", false)] Vector3 To_In,[SerializedDefaultValue("0.01", false)] float Radius_In, [SerializedDefaultValue("0, 1, 0", false)] Vector3 Reference_Direction_In, out Matrix Output_Out)
        {
            // Compute the middle position between the two points
            Vector3.Add(ref From_In, ref To_In, out var middle);
            // Half of From plus To is the midpoint, used as the translation. With the defaults
            // (-0.5, 0, 0) and (0.5, 0, 0), the midpoint is the origin.
            Vector3Nodes.Scale(ref middle, out var translation, 0.5f);

            // Compute the translation matrix
            Matrix.Translation(ref translation, out var transformation);

            // Compute the direction
            Vector3.Subtract(ref To_In, ref From_In, out var direction);

            // Compute the desired rotation
            _CoreLibBasics_._3D.Quaternion.Advanced._Operations_.RotationBetween(Reference_Direction_In, direction, out var rotation);

            // Add rotation
            _CoreLibBasics_._3D.Transform._Operations_.Rotate_Quaternion(transformation, rotation, out transformation);

            // Compute the length
            var length = direction.Length();
            // The distance goes into the Y component and Radius_In into X and Z. With the
            // defaults, direction is (1, 0, 0), length 1 and scale (0.01, 1, 0.01). If From_In
            // equals To_In, direction is zero and the Y scale becomes 0.
            var scale = new Vector3(Radius_In, length, Radius_In);

            // Add scaling
            _CoreLibBasics_._3D.Transform._Operations_.Scale(transformation, scale, out transformation);

            Output_Out = transformation;
        }
    }
}
