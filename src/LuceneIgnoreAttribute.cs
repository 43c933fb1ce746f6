/*
 * Marker attribute with no settings, allowed at most once on each property.
 */
using System;

namespace QuaraNo.Common.Lucene
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class LuceneIgnoreAttribute:Attribute

    {
        public LuceneIgnoreAttribute()
        {
            
        }
    }
}
