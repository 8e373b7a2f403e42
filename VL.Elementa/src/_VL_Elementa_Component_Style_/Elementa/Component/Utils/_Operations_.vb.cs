/*
 * Holds helpers for reading style properties, each of which lives in a dictionary keyed by string.
 * The static constructor turns 24 names into Elementa.StyleProperties values once. Three key
 * builders then turn fixed, ordered groups of those values (7 background, 8 foreground, 9 text)
 * into their ToString forms. GetPropertyValue_Enum uses that same ToString conversion, so a
 * dictionary keyed by those strings answers both. The other helpers read a value with a fallback
 * default, filter a dictionary down to a key list, fetch a shared dictionary from the Elementa
 * factory, or build a default wireframe style sheet.
 */
#pragma warning disable 108 // Cannot consistently access member 'x' because it is declared in type 'x' and type 'x'

namespace _VL_Elementa_Component_Style_.Elementa.Component.Utils
{
	[global::VL.Core.ElementAttribute(TracingId = 240902u, DocumentId = "P6lMUGGLKYMNL8awB8aFok")]
	public static partial class _Operations_
	{
		/// <summary>
		/// Empty marker type; CreateDefaultStyleSheet passes its Type to CreateSubContext together
		/// with the identifiers used there.
		/// </summary>
		private struct __WITNESS__ { }
		/// <summary>
		/// Runs once, before any static member of this class is first used. It deserializes each
		/// name into a StyleProperties value and stores it in the matching field. The key builders
		/// below only read these fields, so they depend on this constructor having finished.
		/// </summary>
		static _Operations_()
		{
			backgroundStrokeEnabledProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Stroke_Enabled");
			backgroundPaddingProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Padding");
			backgroundEnabledProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Enabled");
			backgroundColorProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Color");
			backgroundPaintProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Paint");
			backgroundStrokePaintProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Stroke_Paint");
			backgroundStrokeColorProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Background_Stroke_Color");
			foregroundPaddingProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Padding");
			foregroundEnabledProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Enabled");
			foregroundPaintProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Paint");
			foregroundColorProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Color");
			foregroundHighlightColorProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Highlight_Color");
			foregroundStrokeEnabledProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Stroke_Enabled");
			foregroundStrokePaintProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Stroke_Paint");
			foregroundStrokeColorProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Foreground_Stroke_Color");
			textEnabledProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_Enabled");
			textFamilyNameProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_FamilyName");
			textStyleProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_Style");
			textSizeProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_Size");
			textColorProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_Color");
			textLineHeightProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_LineHeight");
			textHorizontalAlignmentProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_HorizonalAlignment");
			textVerticalAlignmentProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_VerticalAlignment");
			textPaddingProperty = global::VL.Core.CompilationHelper.DeserializeString<global::Elementa.StyleProperties>("Text_Padding");
		}
		
		/// <summary>
		/// Looks up Name_In. On a hit, it reads the property's stored object and passes it to
		/// CastAs with Default_In as the fallback. On a miss, Default_In is returned as is. The
		/// cast's success flag is discarded, so Found_Out only says the key exists: a found key
		/// whose value does not fit T still gives Found_Out true. For example, with "Text_Size"
		/// stored and T = float, Found_Out is true and Output_Out is whatever CastAs yields for
		/// that stored value.
		/// </summary>
		public static void GetPropertyValue<T>(global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> Input_In, string Name_In, T Default_In, out T Output_Out, out bool Found_Out)
		{
			bool found;
			global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R property;
			// ImmutableDictionary.TryGetValue throws ArgumentNullException for a null key, so
			// Name_In must not be null.
			found = Input_In.TryGetValue(Name_In, out property);
			T output;
			if (found)
			{
				object value;
				property.GetValue(out value);
				T castValue;
				bool castSucceeded;
				_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<T>(value, Default_In, out castValue, out castSucceeded);
				output = castValue;
			}
			else
			{
				output = Default_In;
			}
			Output_Out = output;
			Found_Out = found;
		}
		
		/// <summary>
		/// Returns the seven background keys in this order: padding, enabled, paint, color, stroke
		/// enabled, stroke paint, stroke color. This order comes from the Add calls below, not from
		/// the field or constructor order, and callers that index the result depend on it.
		/// </summary>
		public static void BackgroundPropertyKeys(out global::VL.Lib.Collections.Spread<string> Output_Out)
		{
			global::Elementa.StyleProperties backgroundStrokeEnabled = (global::Elementa.StyleProperties)backgroundStrokeEnabledProperty;
			global::Elementa.StyleProperties backgroundPadding = (global::Elementa.StyleProperties)backgroundPaddingProperty;
			global::Elementa.StyleProperties backgroundEnabled = (global::Elementa.StyleProperties)backgroundEnabledProperty;
			global::Elementa.StyleProperties backgroundColor = (global::Elementa.StyleProperties)backgroundColorProperty;
			global::Elementa.StyleProperties backgroundPaint = (global::Elementa.StyleProperties)backgroundPaintProperty;
			global::Elementa.StyleProperties backgroundStrokePaint = (global::Elementa.StyleProperties)backgroundStrokePaintProperty;
			global::Elementa.StyleProperties backgroundStrokeColor = (global::Elementa.StyleProperties)backgroundStrokeColorProperty;
			// Capacity 7 matches the seven Add calls that follow; adding a property here also
			// needs a matching field and constructor entry.
			global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::Elementa.StyleProperties> propertiesBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::Elementa.StyleProperties>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Elementa.StyleProperties>(), 7);
			propertiesBuilder.Add(backgroundPadding);
			propertiesBuilder.Add(backgroundEnabled);
			propertiesBuilder.Add(backgroundPaint);
			propertiesBuilder.Add(backgroundColor);
			propertiesBuilder.Add(backgroundStrokeEnabled);
			propertiesBuilder.Add(backgroundStrokePaint);
			propertiesBuilder.Add(backgroundStrokeColor);
			global::VL.Lib.Collections.Spread<global::Elementa.StyleProperties> properties;
			global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::Elementa.StyleProperties>(propertiesBuilder.Commit(), out properties);
			// The key builder starts with no source spread and a capacity of 16, which leaves room
			// above the seven keys produced here.
			global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> keysBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>((global::VL.Lib.Collections.Spread<string>)null, 16);
			global::VL.Lib.Collections.Spread<string> keys;
			System.ReadOnlySpan<global::Elementa.StyleProperties> propertiesSpan;
			int propertiesLength;
			int index;
			global::Elementa.StyleProperties currentProperty;
			// Walks the property spread through a span and converts each enum value in order, so
			// the key at position i names the property at position i.
			try
			{
				index = 0;
				propertiesSpan = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::Elementa.StyleProperties>(properties);
				propertiesLength = (int)propertiesSpan.Length;
				while (index < propertiesLength)
				{
					currentProperty = propertiesSpan[index];
					// Builds the key with the same ObjectHelpers.ToString call that
					// GetPropertyValue_Enum uses, so these keys look up the same dictionary
					// entries as the enum-based lookup.
					string key = VL.Lib.Primitive.Object.ObjectHelpers.ToString(currentProperty);
					
					keysBuilder.Add(key);
					index++;
				}
			}
			finally
			{
				keys = keysBuilder.Commit();
			}
			
			Output_Out = keys;
		}
		
		/// <summary>
		/// Copies out only the requested entries. For each key in order, a hit adds that key and
		/// its property to the output, and one bool per key records whether it was found. For
		/// example, keys ["A","B"] against a dictionary holding only A give {A} and [true, false].
		/// Empty keys give an empty dictionary and an empty spread. A repeated key sets the same
		/// entry again but adds one more bool.
		/// </summary>
		public static void SelectProperties(global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> Property_Dictionary_In, global::VL.Lib.Collections.Spread<string> Property_Keys_In, out global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> Output_Out, out global::VL.Lib.Collections.Spread<bool> Found_Out)
		{
			// The output starts from an empty default dictionary and grows one SetItem at a time;
			// the input dictionary is never changed.
			global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> output = global::_VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>();
			global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<bool> foundBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<bool>((global::VL.Lib.Collections.Spread<bool>)null, 16);
			global::VL.Lib.Collections.Spread<bool> found;
			System.ReadOnlySpan<string> keysSpan;
			int keysLength;
			int index;
			string currentKey;
			try
			{
				index = 0;
				keysSpan = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<string>(Property_Keys_In);
				keysLength = (int)keysSpan.Length;
				while (index < keysLength)
				{
					currentKey = keysSpan[index];
					bool keyFound;
					global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R property;
					keyFound = Property_Dictionary_In.TryGetValue(currentKey, out property);
					// SetItem returns a new immutable dictionary, so nextOutput keeps the previous
					// one unless the key was found, and output advances only at the end of the
					// iteration.
					global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> nextOutput = output;
					if (keyFound)
					{
						nextOutput = output.SetItem(currentKey, property);
					}
					bool foundValue = keyFound;
					// A bool is added for every key, hit or miss, so Found_Out always has the same
					// length and order as Property_Keys_In.
					foundBuilder.Add(foundValue);
					output = nextOutput;
					index++;
				}
			}
			finally
			{
				found = foundBuilder.Commit();
			}
			Output_Out = output;
			Found_Out = found;
		}
		
		/// <summary>
		/// Returns the eight foreground keys: padding, enabled, paint, color, highlight color,
		/// stroke enabled, stroke paint, stroke color. The pattern is the same as
		/// BackgroundPropertyKeys, with highlight color as the one extra entry.
		/// </summary>
		public static void ForegroundPropertyKeys(out global::VL.Lib.Collections.Spread<string> Output_Out)
		{
			global::Elementa.StyleProperties foregroundPadding = (global::Elementa.StyleProperties)foregroundPaddingProperty;
			global::Elementa.StyleProperties foregroundEnabled = (global::Elementa.StyleProperties)foregroundEnabledProperty;
			global::Elementa.StyleProperties foregroundPaint = (global::Elementa.StyleProperties)foregroundPaintProperty;
			global::Elementa.StyleProperties foregroundColor = (global::Elementa.StyleProperties)foregroundColorProperty;
			global::Elementa.StyleProperties foregroundHighlightColor = (global::Elementa.StyleProperties)foregroundHighlightColorProperty;
			global::Elementa.StyleProperties foregroundStrokeEnabled = (global::Elementa.StyleProperties)foregroundStrokeEnabledProperty;
			global::Elementa.StyleProperties foregroundStrokePaint = (global::Elementa.StyleProperties)foregroundStrokePaintProperty;
			global::Elementa.StyleProperties foregroundStrokeColor = (global::Elementa.StyleProperties)foregroundStrokeColorProperty;
			// Capacity 8 matches the eight Add calls below.
			global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::Elementa.StyleProperties> propertiesBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::Elementa.StyleProperties>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Elementa.StyleProperties>(), 8);
			propertiesBuilder.Add(foregroundPadding);
			propertiesBuilder.Add(foregroundEnabled);
			propertiesBuilder.Add(foregroundPaint);
			propertiesBuilder.Add(foregroundColor);
			propertiesBuilder.Add(foregroundHighlightColor);
			propertiesBuilder.Add(foregroundStrokeEnabled);
			propertiesBuilder.Add(foregroundStrokePaint);
			propertiesBuilder.Add(foregroundStrokeColor);
			global::VL.Lib.Collections.Spread<global::Elementa.StyleProperties> properties;
			global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::Elementa.StyleProperties>(propertiesBuilder.Commit(), out properties);
			global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> keysBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>((global::VL.Lib.Collections.Spread<string>)null, 16);
			global::VL.Lib.Collections.Spread<string> keys;
			System.ReadOnlySpan<global::Elementa.StyleProperties> propertiesSpan;
			int propertiesLength;
			int index;
			global::Elementa.StyleProperties currentProperty;
			try
			{
				index = 0;
				propertiesSpan = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::Elementa.StyleProperties>(properties);
				propertiesLength = (int)propertiesSpan.Length;
				while (index < propertiesLength)
				{
					currentProperty = propertiesSpan[index];
					// Uses the same enum-to-string conversion as the other key builders, so the
					// same keys work with GetPropertyValue_Enum and SelectProperties.
					string key = VL.Lib.Primitive.Object.ObjectHelpers.ToString(currentProperty);
					
					keysBuilder.Add(key);
					index++;
				}
			}
			finally
			{
				keys = keysBuilder.Commit();
			}
			
			Output_Out = keys;
		}
		
		/// <summary>
		/// Fetches a shared properties dictionary stored in the Elementa factory under a fixed
		/// string key. The lookup's found flag is not consulted. Whatever item holds is handed to
		/// CastAs with an empty dictionary as the fallback, so the result does not depend on that
		/// flag.
		/// </summary>
		public static void GetStyleFactoryProperties(out global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> Properties_Out)
		{
			string factoryKey = "StylePropertiesFactory";
			global::_VL_Elementa_Core_.Elementa.Core.Advanced.ElementaFactory_C factory;
			// The false argument is passed through to GetElementaFactory unchanged; this method
			// relies on the returned factory to look the key up.
			global::_VL_Elementa_Core_.Elementa.Core.Advanced._Operations_.GetElementaFactory(false, out factory);
			bool found;
			object item;
			factory.GetItemFromDictionary(factoryKey, out found, out item);
			global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> defaultProperties = global::_VL_Collections_.Collections.Dictionary._Operations_.CreateDefault<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>();
			global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> properties;
			bool castSucceeded;
			// The cast's success flag is ignored, so callers cannot tell a stored empty dictionary
			// from the fallback.
			_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R>>(item, defaultProperties, out properties, out castSucceeded);
			Properties_Out = properties;
		}
		
		/// <summary>
		/// Returns the nine text keys in this order: enabled, family name, style, size, color, line
		/// height, horizontal alignment, vertical alignment, padding. Unlike the background and
		/// foreground lists, enabled comes first here.
		/// </summary>
		public static void TextPropertyKeys(out global::VL.Lib.Collections.Spread<string> Output_Out)
		{
			global::Elementa.StyleProperties textEnabled = (global::Elementa.StyleProperties)textEnabledProperty;
			global::Elementa.StyleProperties textFamilyName = (global::Elementa.StyleProperties)textFamilyNameProperty;
			global::Elementa.StyleProperties textStyle = (global::Elementa.StyleProperties)textStyleProperty;
			global::Elementa.StyleProperties textSize = (global::Elementa.StyleProperties)textSizeProperty;
			global::Elementa.StyleProperties textColor = (global::Elementa.StyleProperties)textColorProperty;
			global::Elementa.StyleProperties textLineHeight = (global::Elementa.StyleProperties)textLineHeightProperty;
			global::Elementa.StyleProperties textHorizontalAlignment = (global::Elementa.StyleProperties)textHorizontalAlignmentProperty;
			global::Elementa.StyleProperties textVerticalAlignment = (global::Elementa.StyleProperties)textVerticalAlignmentProperty;
			global::Elementa.StyleProperties textPadding = (global::Elementa.StyleProperties)textPaddingProperty;
			// Capacity 9 matches the nine Add calls below.
			global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<global::Elementa.StyleProperties> propertiesBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<global::Elementa.StyleProperties>(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Elementa.StyleProperties>(), 9);
			propertiesBuilder.Add(textEnabled);
			propertiesBuilder.Add(textFamilyName);
			propertiesBuilder.Add(textStyle);
			propertiesBuilder.Add(textSize);
			propertiesBuilder.Add(textColor);
			propertiesBuilder.Add(textLineHeight);
			propertiesBuilder.Add(textHorizontalAlignment);
			propertiesBuilder.Add(textVerticalAlignment);
			propertiesBuilder.Add(textPadding);
			global::VL.Lib.Collections.Spread<global::Elementa.StyleProperties> properties;
			global::_VL_Collections_.Collections.Spread._Operations_.Cons<global::Elementa.StyleProperties>(propertiesBuilder.Commit(), out properties);
			global::VL.Core.CompilerServices.CollectionBuilders.SpreadBuilder<string> keysBuilder = global::VL.Core.CompilerServices.CollectionBuilders.GetBuilder<string>((global::VL.Lib.Collections.Spread<string>)null, 16);
			global::VL.Lib.Collections.Spread<string> keys;
			System.ReadOnlySpan<global::Elementa.StyleProperties> propertiesSpan;
			int propertiesLength;
			int index;
			global::Elementa.StyleProperties currentProperty;
			try
			{
				index = 0;
				propertiesSpan = global::VL.Core.CompilerServices.CollectionExtensions.AsSpan<global::Elementa.StyleProperties>(properties);
				propertiesLength = (int)propertiesSpan.Length;
				while (index < propertiesLength)
				{
					currentProperty = propertiesSpan[index];
					// Builds keys with the same ToString conversion the other builders use, so all
					// three key lists can be combined and fed to SelectProperties.
					string key = VL.Lib.Primitive.Object.ObjectHelpers.ToString(currentProperty);
					
					keysBuilder.Add(key);
					index++;
				}
			}
			finally
			{
				keys = keysBuilder.Commit();
			}
			
			Output_Out = keys;
		}
		
		/// <summary>
		/// Does the same as GetPropertyValue, except the key is the ToString form of Name_In, the
		/// same string the key builders produce. For example, passing the field textSizeProperty
		/// looks up the string that TextPropertyKeys puts at position 3. Found_Out again reports
		/// only that the key exists, not that the cast succeeded.
		/// </summary>
		public static void GetPropertyValue_Enum<T>(global::System.Collections.Immutable.ImmutableDictionary<string, global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R> Input_In, global::Elementa.StyleProperties Name_In, T Default_In, out T Output_Out, out bool Found_Out)
		{
			// This conversion must match how the dictionary was keyed; a dictionary keyed by other
			// strings never matches here and always yields Default_In.
			string name = VL.Lib.Primitive.Object.ObjectHelpers.ToString(Name_In);
			bool found;
			global::_VL_Elementa_Component_Style_.Elementa.Component.Property.Property_M_R property;
			found = Input_In.TryGetValue(name, out property);
			T output;
			if (found)
			{
				object value;
				property.GetValue(out value);
				T castValue;
				bool castSucceeded;
				_CoreLibBasics_.Primitive.Object.Advanced._Operations_.CastAs<T>(value, Default_In, out castValue, out castSucceeded);
				output = castValue;
			}
			else
			{
				output = Default_In;
			}
			Output_Out = output;
			Found_Out = found;
		}
		
		/// <summary>
		/// Each call creates a new Wireframe Default_C instance in a fresh sub-context of the
		/// current NodeContext and calls Update once to get the style sheet. No instance is cached
		/// between calls.
		/// </summary>
		public static void CreateDefaultStyleSheet(out global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R Output_Out)
		{
			global::_VL_Elementa_Component_Style_.Elementa.Component.StyleSheet_R styleSheet;
			// NodeContext.Current must be set when this runs, since the sub-context is derived
			// from it.
			global::_VL_Elementa_Component_Style_.Elementa.Component.Style.Presets.Wireframe.Default_C.Create(VL.Core.NodeContext.Current.CreateSubContext("P6lMUGGLKYMNL8awB8aFok", "TVOL81nk4RfMQEOCospnOJ", 308650u, typeof(_Operations_.__WITNESS__))).Update(out styleSheet);
			Output_Out = styleSheet;
		}
		
		/// <summary>
		/// These 24 fields are written only in the static constructor and read only by the three
		/// key builders. Each group's values are converted to strings there rather than here.
		/// </summary>
		static global::Elementa.StyleProperties backgroundStrokeEnabledProperty;
		static global::Elementa.StyleProperties backgroundPaddingProperty;
		static global::Elementa.StyleProperties backgroundEnabledProperty;
		static global::Elementa.StyleProperties backgroundColorProperty;
		static global::Elementa.StyleProperties backgroundPaintProperty;
		static global::Elementa.StyleProperties backgroundStrokePaintProperty;
		static global::Elementa.StyleProperties backgroundStrokeColorProperty;
		static global::Elementa.StyleProperties foregroundPaddingProperty;
		static global::Elementa.StyleProperties foregroundEnabledProperty;
		static global::Elementa.StyleProperties foregroundPaintProperty;
		static global::Elementa.StyleProperties foregroundColorProperty;
		static global::Elementa.StyleProperties foregroundHighlightColorProperty;
		static global::Elementa.StyleProperties foregroundStrokeEnabledProperty;
		static global::Elementa.StyleProperties foregroundStrokePaintProperty;
		static global::Elementa.StyleProperties foregroundStrokeColorProperty;
		static global::Elementa.StyleProperties textEnabledProperty;
		static global::Elementa.StyleProperties textFamilyNameProperty;
		static global::Elementa.StyleProperties textStyleProperty;
		static global::Elementa.StyleProperties textSizeProperty;
		static global::Elementa.StyleProperties textColorProperty;
		static global::Elementa.StyleProperties textLineHeightProperty;
		static global::Elementa.StyleProperties textHorizontalAlignmentProperty;
		static global::Elementa.StyleProperties textVerticalAlignmentProperty;
		static global::Elementa.StyleProperties textPaddingProperty;
	}
}
