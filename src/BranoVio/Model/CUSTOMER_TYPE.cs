/*
 * Six customer categories, implicitly numbered 0 through 5 in declaration order.
 */
namespace BranoVio.Model
{
	public enum CUSTOMER_TYPE
	{
		PLAT,
		UPS,
		BGJ,
		ZNH,
		SDG23,
		GZN
	}
}
