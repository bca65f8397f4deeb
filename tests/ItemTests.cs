/*
 * Checks that an item's description is fixed at first read, that the wrapper shares its item's
 * label but refuses renaming, how bracketed names follow length, and which codes the lookup maps.
 */
using System;
using ResourceLoader;
using Xunit;

public class ItemTests {
	[Fact]
	public void NamedItemCachesDescriptionAtFirstRead() {
		NamedItem item = new NamedItem("Name");
		item.CurrentLabel = new Label2("label text");
		Assert.Equal("Name, label text", item.Description);
		item.CurrentLabel.Text = "changed";
		// The first read fixed the text, so changing the label afterwards leaves the description
		// unchanged.
		Assert.Equal("Name, label text", item.Description);
		Assert.True(item.IsDefault);
		// Without a label, reading the description throws.
		Assert.Throws<NullReferenceException>(() => new NamedItem("Bare").Description);
	}

	[Fact]
	public void WrapperReadsAndWritesThroughToItem() {
		NamedItem item = new NamedItem("Int32");
		item.CurrentLabel = new Label2("int");
		BracketedWrapper wrapper = new BracketedWrapper(item, 1);
		Assert.Same(item.CurrentLabel, wrapper.CurrentLabel);
		wrapper.CurrentLabel = new Label2("long");
		Assert.Equal("long", item.CurrentLabel.Text);
		Assert.Throws<NotSupportedException>(() => wrapper.Name = "Other");
	}

	/// <summary>
	/// Lengths 0 and 1 both give a single pair of brackets; length 3 gives two commas.
	/// </summary>
	[Theory]
	[InlineData(3, "Int32[,,]")]
	[InlineData(1, "Int32[]")]
	[InlineData(0, "Int32[]")]
	public void BracketedNameFollowsLengthAndLabel(int length, string name) {
		NamedItem item = new NamedItem("Int32");
		item.CurrentLabel = new Label2("int");
		BracketedWrapper wrapper = new BracketedWrapper(item, length);
		Assert.Equal(name, wrapper.Name);
		Assert.Equal(name + ", int", wrapper.Description);
		// The wrapper's description picks up this later change to the item's label.
		item.CurrentLabel.Text = "long";
		Assert.Equal(name + ", long", wrapper.Description);
		Assert.True(wrapper.IsBracketed);
	}

	[Fact]
	public void LookupValueMapsListedCodesOnly() {
		Assert.Equal(-7, BracketedWrapper.LookupValue(71));
		Assert.Equal(-127, BracketedWrapper.LookupValue(64));
		Assert.Equal(-1, BracketedWrapper.LookupValue(63));
	}
}
