/*
 * Uses reflection to print how each public property of a sample model is set up for Lucene
 * indexing, then sets and prints the model's score.
 */
using System;
using System.Reflection;
using QuaraNo.Common.Lucene;

var ship = new Ship();
foreach (var property in typeof(Ship).GetProperties())
{
    var index = property.GetCustomAttribute<LuceneIndexAttribute>();
    // The ignore check runs first, so a property with both attributes prints as left out. A
    // property with neither attribute, such as Score, prints nothing.
    if (property.GetCustomAttribute<LuceneIgnoreAttribute>() != null)
        Console.WriteLine($"{property.Name}: left out");
    else if (index != null)
        Console.WriteLine($"{property.Name}: Analyze={index.Analyze} AddToResult={index.AddToResult} Weight={index.Weight} " +
            $"Wildcard={index.Wildcard} ExactMatch={index.ExactMatch} Must={index.Must} UniqueInResult={index.UniqueInResult} " +
            $"Filter={index.Filter} Languages={string.Join(",", index.Languages ?? new string[0])}");
}
ship.Score = 1.5f;
Console.WriteLine($"Score: {ship.Score}");

class Ship : LuceneScoreModel
{
    [LuceneIndex(Weight = FieldWeight.Higher, Languages = new[] { "en", "nl" })]
    public string Name { get; set; }
    [LuceneIndex(Analyze = false, ExactMatch = true, Must = true, Filter = true)]
    public string Category { get; set; }
    [LuceneIgnore]
    public string Owner { get; set; }
    public float? Score { get; set; }
}
