// The generated files import this namespace ("using __VL_cs_generator__HACK_ToRemove_When_Globalization_Issues_Are_Resolved;");
// it holds nothing that they use, so it is declared empty for the import to resolve.
namespace __VL_cs_generator__HACK_ToRemove_When_Globalization_Issues_Are_Resolved
{
}
