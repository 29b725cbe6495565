/*
 * A keyed string lookup for UI text, plus a search that returns the entries whose keys satisfy a
 * predicate.
 */
using System.Collections.Generic;

namespace Bootstrapper.UI
{
    /// <summary>The resources interface.</summary>
    public interface IResources
    {
        string this[string key] { get; }
        Dictionary<string, string> FindStringsByKey(System.Predicate<string> keyCondition);
    }
}
