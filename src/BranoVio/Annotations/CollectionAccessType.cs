/*
 * Combinable access flags; UpdatedContent is 6 = 2 | 4, so it includes ModifyExistingContent.
 */
using System;
namespace BranoVio.Annotations
{
	[Flags]
	public enum CollectionAccessType
	{
		None = 0,
		Read = 1,
		ModifyExistingContent = 2,
		UpdatedContent = 6
	}
}
