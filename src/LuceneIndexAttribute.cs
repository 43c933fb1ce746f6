using System;

namespace QuaraNo.Common.Lucene
{
    /// <summary>
    /// Only one per property, so all index settings for a property sit in one instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class LuceneIndexAttribute : Attribute
    {
        /// <summary>
        /// Tokenize or stemming (for example for text search) or keyword (only one term). When indexing dates Analyze must be false.
        /// </summary>
        public bool Analyze { get; set; } = true;
        /// <summary>
        /// A result in the query must then also be present in this field. Useful with search by category.
        /// </summary>
        public bool AddToResult { get; set; } = true;
        /// <summary>
        /// Weight makes result more or less important for score. Useful for boosting.
        /// </summary>
        public FieldWeight Weight { get; set; } = FieldWeight.Normal;
        /// <summary>
        /// For example ship* will also match ship or shipping.
        /// </summary>
        public bool Wildcard { get; set; } = true;

        public LuceneIndexAttribute()
        {
            // Repeats the initializer, so Weight is Normal even if the initializer is removed.
            Weight = FieldWeight.Normal;
        }

        /// <summary>
        /// Will use keyword in index
        /// </summary>
        public bool ExactMatch { get; set; } = false;
        /// <summary>
        /// If true, the field must be present for the document to be found. Important when BOT searching is used with multiple words.
        /// </summary>
        public bool Must { get; set; } = false;
        /// <summary>
        /// Add distinct in group by.
        /// </summary>
        public bool UniqueInResult { get; set; } = false;
        /// <summary>
        /// a bit like SQL LIKE.
        /// </summary>
        public bool Filter { get; set; } = false;

        /// <summary>
        /// if set, the text will be tokenized based on the rules for the language and analyzed in steming and stop words.
        /// </summary>
        public string[] Languages { get; set; }
    }


    /// <summary>
    /// Values start at 1, so the default zero of an unset field is none of these.
    /// </summary>
    public enum FieldWeight
    {
        Normal = 1,
        Higher = 2,
        Extreme = 3
    }

    /// <summary>
    /// Default is zero, so an unset HowToQuery value reads as Default.
    /// </summary>
    public enum HowToQuery
    {
        Default = 0,
        Phrase = 1,
        Boolean = 2,
        Fuzzy = 3
    }

}
