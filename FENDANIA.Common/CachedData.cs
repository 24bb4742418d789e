using System.Reactive.Linq;
using System.Threading.Tasks;
using Akavache;
using FENDANIA.Models;

namespace FENDANIA.Common
{
    /// <summary>
    /// Server data kept in the local cache, fetched from the API when the cache has none.
    /// </summary>
    public static class CachedData
    {
        /// <summary>
        /// The kept word lists, else the API's, which Repo keeps under the same key for two hours;
        /// null when neither can be had.
        /// </summary>
        public static async Task<ProhibitedWordsViewModel> ProhibitedWords()
        {
            var words = await BlobCache.LocalMachine.GetObject<ProhibitedWordsViewModel>(Constants.PROHIBITED_WORDS_LIST)
                .Catch(Observable.Return<ProhibitedWordsViewModel>(null));

            return words ?? await Repo.ExecuteAsync<ProhibitedWordsViewModel>("ProhibitedWords", key: Constants.PROHIBITED_WORDS_LIST);
        }
    }
}
