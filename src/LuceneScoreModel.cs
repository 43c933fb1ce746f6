/*
 * Contract for types exposing a read-write float score that may hold null.
 */
namespace QuaraNo.Common.Lucene
{
    public interface LuceneScoreModel
    {
        float? Score { get; set; }

    }
}
