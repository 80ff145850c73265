/*
 * Interfaces for reading message data: a source combines a property map and body text with
 * recipient and attachment tables, whose rows come back as property maps filtered by the requested
 * keys.
 */
namespace ObdeLor
{
    using System.Collections.Generic;

    public interface IBodyProvider
    {
        string Body { get; }
    }

    public interface IOutlookMessageDataSource : IPropertyMap, IBodyProvider
    {
        IAlvavikTable Recipients { get; }

        IAlvavikTable Attachments { get; }
    }

    public interface IAlvavikMap
    {
        /// <summary>
        /// Declared unsafe, so implementers and callers need unsafe code enabled.
        /// </summary>
        unsafe int AddProperties(_SPropValue* pItemProps);
        unsafe void AddProperty(uint requestedTag, _SPropValue* prop);
    }

    public interface IAlvavikTable
    {
        IEnumerable<IPropertyMap> GetRows(uint[] desiredKeys);
    }
}
