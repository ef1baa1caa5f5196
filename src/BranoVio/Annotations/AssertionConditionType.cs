/*
 * Names four condition kinds an assertion can test, valued 0 through 3.
 */
namespace BranoVio.Annotations
{
	public enum AssertionConditionType
	{
		IS_TRUE,
		IS_FALSE,
		IS_NULL,
		IS_NOT_NULL
	}
}
