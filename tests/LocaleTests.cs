using jalvetra;
using Xunit;

public class LocaleTests
{
    [Fact]
    public void UntranslatedKeyShowsItselfOrTheFallback()
    {
        var locale = new Locale();
        locale.Add("Copy To", "Copy to");
        Assert.Equal("Copy to", locale.t("Copy To"));
        Assert.Equal("All ECUs", locale.t("All ECUs"));
        Assert.Equal("line", locale.t("title.line", "line"));
    }
}
