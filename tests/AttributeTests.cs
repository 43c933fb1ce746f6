/*
 * Checks through reflection that the Lucene attributes on a small nested model read back as set,
 * and that omitted settings carry the expected defaults. It also checks that each attribute is
 * limited to one use per property and that the base model's score is a nullable float that starts
 * empty. The shared Read helper finds a model property by name and returns its attribute of the
 * given type, or null when that attribute is absent.
 */
using System;
using System.Reflection;
using QuaraNo.Common.Lucene;
using Xunit;

public class AttributeTests
{
    class Model : LuceneScoreModel
    {
        [LuceneIndex(Analyze = false, Weight = FieldWeight.Extreme, Languages = new[] { "en" })]
        public string Title { get; set; }
        [LuceneIndex]
        public string Body { get; set; }
        [LuceneIgnore]
        public string Secret { get; set; }
        public float? Score { get; set; }
    }

    /// <summary>
    /// If the name is misspelled, GetProperty returns null and the attribute lookup then throws
    /// instead of returning null.
    /// </summary>
    static T Read<T>(string property) where T : Attribute =>
        typeof(Model).GetProperty(property).GetCustomAttribute<T>();

    [Fact]
    public void IgnoreIsFoundOnlyWhereSet()
    {
        Assert.NotNull(Read<LuceneIgnoreAttribute>("Secret"));
        Assert.Null(Read<LuceneIgnoreAttribute>("Title"));
    }

    [Fact]
    public void IndexSettingsReadBackWithDefaults()
    {
        var set = Read<LuceneIndexAttribute>("Title");
        Assert.False(set.Analyze);
        Assert.Equal(FieldWeight.Extreme, set.Weight);
        Assert.Equal(new[] { "en" }, set.Languages);
        var d = Read<LuceneIndexAttribute>("Body");
        Assert.True(d.Analyze && d.AddToResult && d.Wildcard);
        Assert.False(d.ExactMatch || d.Must || d.UniqueInResult || d.Filter);
        Assert.Equal(FieldWeight.Normal, d.Weight);
        Assert.Null(d.Languages);
    }

    [Theory]
    [InlineData(typeof(LuceneIndexAttribute))]
    [InlineData(typeof(LuceneIgnoreAttribute))]
    public void OnePerPropertyAndOnlyOnProperties(Type attribute)
    {
        var usage = attribute.GetCustomAttribute<AttributeUsageAttribute>();
        Assert.Equal(AttributeTargets.Property, usage.ValidOn);
        Assert.False(usage.AllowMultiple);
    }

    [Fact]
    public void UnsetWeightIsNoneAndUnsetQueryIsDefault()
    {
        // default(FieldWeight) is zero. The assertion requires zero to match no member, so an
        // unset weight differs from every defined weight.
        Assert.False(Enum.IsDefined(typeof(FieldWeight), default(FieldWeight)));
        Assert.Equal(HowToQuery.Default, default(HowToQuery));
    }

    [Fact]
    public void RecordCarriesNullableScore()
    {
        LuceneScoreModel record = new Model();
        Assert.Equal(typeof(float?), typeof(LuceneScoreModel).GetProperty("Score").PropertyType);
        Assert.Null(record.Score);
        record.Score = 0.75f;
        Assert.Equal(0.75f, record.Score);
    }
}
