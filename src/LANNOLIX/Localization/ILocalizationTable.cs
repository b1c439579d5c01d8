/*
 * Declares one cancellable asynchronous member whose finished task yields a string-to-string
 * dictionary, leaving each implementing table free to choose where its text comes from.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace LANNOLIX.Localization
{
    public interface ILocalizationTable
    {
        /// <summary>
        /// Loads the localizations of this table
        /// </summary>
        Task<Dictionary<string, string>> GetLocalizationsAsync(CancellationToken cancellationToken);
    }
}
