/*
 * Target flags where Default equals Itself (1) and WithMembers is 3 = Itself | Members.
 */
using System;
namespace BranoVio.Annotations
{
	[Flags]
	public enum ImplicitUseTargetFlags
	{
		Default = 1,
		Itself = 1,
		Members = 2,
		WithMembers = 3
	}
}
