/*
 * Combinable usage flags; Default is 7 = 1 | 2 | 4, which leaves out the 8 bit.
 */
using System;
namespace BranoVio.Annotations
{
	[Flags]
	public enum ImplicitUseKindFlags
	{
		Default = 7,
		Access = 1,
		Assign = 2,
		InstantiatedWithFixedConstructorSignature = 4,
		InstantiatedNoFixedConstructorSignature = 8
	}
}
