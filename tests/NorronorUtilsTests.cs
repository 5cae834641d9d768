/*
 * Unit tests pinning how NorronorUtils reads a code, a message and award fields from JSON text,
 * and the defaults it gives for absent keys or non-object input.
 */
using System;
using com.norronor;
using Xunit;

public class NorronorUtilsTests
{
	[Fact]
	public void ExtractCode() {
		Assert.Equal(404, NorronorUtils.ExtractCode("{\"code\":404}"));
		Assert.Equal(0, NorronorUtils.ExtractCode("{}"));
		Assert.Equal(0, NorronorUtils.ExtractCode("[]"));
		// An out-of-range code throws OverflowException rather than wrapping or defaulting to 0.
		Assert.Throws<OverflowException>(() => NorronorUtils.ExtractCode("{\"code\":3000000000}"));
	}

	[Fact]
	public void ExtractMessage() {
		Assert.Equal("Not found", NorronorUtils.ExtractMessage("{\"code\":404,\"message\":\"Not found\"}"));
		Assert.Equal("", NorronorUtils.ExtractMessage("{\"code\":200}"));
		// Empty input gives an empty message, not null or an exception.
		Assert.Equal("", NorronorUtils.ExtractMessage(""));
	}

	[Fact]
	public void BuildAwardData() {
		var award = NorronorUtils.BuildAwardData("{\"id\":7,\"title\":\"Ace\",\"description\":\"Win a round\"}");
		Assert.Equal((7u, "Ace", "Win a round"), (award.Id, award.Title, award.Description));
		award = NorronorUtils.BuildAwardData("{\"title\":\"Ace\"}");
		// Absent keys fall back to 0 for Id and an empty string for Description.
		Assert.Equal((0u, "Ace", ""), (award.Id, award.Title, award.Description));
		Assert.Equal("", NorronorUtils.BuildAwardData("[]").Title);
	}
}
