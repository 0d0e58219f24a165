/*
 * Checks that the shelf managers persist their state, so that a reload brings back the login, a
 * preference and a browse record.
 */
using Lanmevan.GarriLio.Foundation;
using Xunit;

namespace DravoRia.Tests
{
    public class ShelfTests
    {
        [Fact]
        public void LoginStateSurvivesReload()
        {
            var shelf = ProfileShelfManager.Instance;
            shelf.My.AccountName = "reader@example.org";
            Assert.True(shelf.SetLogin());
            Assert.True(shelf.Save());

            // Replacing My empties the profile in memory, so the values after Reload must come
            // from storage.
            shelf.My = new Profile();
            Assert.True(shelf.Reload());
            Assert.True(shelf.My.IsLogin);
            Assert.Equal("reader@example.org", shelf.My.AccountName);
            // After reload, the token equals the one IdentityTokenHelper derives from the account
            // name.
            Assert.Equal(IdentityTokenHelper.GetToken("reader@example.org"), shelf.My.Token);

            shelf.SetLogout();
            shelf.Save();
            Assert.True(shelf.Reload());
            Assert.False(shelf.My.IsLogin);
        }

        [Fact]
        public void PreferenceIsKeptAcrossReloadAndMissingKeyIsEmpty()
        {
            var pref = PreferenceShelfManager.Instance;
            pref.Add("font_size", "18");
            // Keys that differ only in case reach the same entry, so the later value, 20, is the
            // one read back.
            pref.Add("FONT_SIZE", "20");
            // A new shelf discards what was held in memory before the reload.
            pref.Shelf = new RuntimeParameterShelf();
            Assert.True(pref.Reload());
            Assert.Equal("20", pref.Get("font_size"));
            // A missing key gives the empty string rather than null.
            Assert.Equal(string.Empty, pref.Get("no_such_key"));
        }

        [Fact]
        public void BrowseRecordIsKeptAcrossReload()
        {
            var records = BrowseRecordShelfManager.Instance;
            Assert.False(records.Exists("article-1"));
            Assert.True(records.Insert("article-1"));
            Assert.True(records.Reload());
            Assert.True(records.Exists("article-1"));
        }
    }
}
