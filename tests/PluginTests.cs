/*
 * Checks that running both plug-ins through the stage runner hands five bundles to OtherLoader's
 * three item loaders in the listed order.
 */
using OtherLoader;
using Stratum;
using Xunit;

public class PluginTests
{
	[Fact]
	public void RuntimeHandsBundlesToOtherLoaderInOrder()
	{
		var otherLoader = new OtherLoaderPlugin();
		StageRunner.Run(otherLoader, new Plugin());
		// Assert.Equal compares the sequences element by element, so a changed order, count or
		// loader name fails the test.
		Assert.Equal(new[]
		{
			"item_data: first_modulak-categories",
			"item_data: categories_roadsidemags",
			"item_data: any_roadsidemags",
			"item_unordered_late: late_any_roadsidemags",
			"item_last: last_roadsidemags",
		}, otherLoader.Loaded);
	}
}
