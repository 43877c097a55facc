/*
 * Declares an empty sealed attribute type that marks code and holds no data.
 */
namespace Microsoft.CodeAnalysis
{
	internal sealed class EmbeddedAttribute : System.Attribute
	{
	}
}
