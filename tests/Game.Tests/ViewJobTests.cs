/*
 * Checks social panel and role screen behaviour by clicking NGUIHost paths and reading the screen
 * dump. The first test finds a player by search, adds them as a friend, then opens the chat with
 * them and picks an emoji. The second test makes a role and then reopens the new-role form.
 * Frames(1) between clicks lets the panel redraw before the next path is used.
 */
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// View parts the jobs read (#39): the social panel's search rows and emoji list, the role
    /// screen's new-role form.
    /// </summary>
    public class ViewJobTests
    {
        /// <summary>
        /// Path prefix of the social panel's friend tab.
        /// </summary>
        private const string Friend = "UI Root/Camera/Pad_SocialInfo/Friend/";

        [Fact]
        public void ASearchRowOffersOnlyAddAndAnEmojiGoesIntoTheFriendsChatInput()
        {
            using (var s = new GameSession("view_social"))
            {
                Assert.True(NGUIHost.Click("UI Root/Camera/Pad_MainGUI/Menu/Line1/App6"));
                s.RunUntil(() => GUIManager._Pad_SocialInfo != null && GUIManager._Pad_SocialInfo.IsShow());
                s.Frames(1);
                NGUIHost.Click("UI Root/Camera/Pad_SocialInfo/Tabs/FriendBtn");
                s.Frames(1);
                // Pages/03 is the search page, and Pages/02 below is the player's own friend list.
                NGUIHost.Click(Friend + "Pages/03");
                s.Frames(1);
                NGUIHost.Type(Friend + "Add/SearchInput", "Mate");
                NGUIHost.Click(Friend + "Add/SearchBtn");
                const string found = Friend + "Add/SearchGrid/Row(Clone)/";
                // A search result for someone who is not yet a friend shows an add button and no
                // remove button.
                s.RunUntil(() => NGUIHost.Screen().Contains(found + "AddBtn: button"));
                Assert.DoesNotContain(found + "RemoveBtn", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(found + "AddBtn"));
                // Adding is confirmed when player 90001 (Mate) is counted as a friend.
                s.RunUntil(() => PadDataManager._socialData.CheckIsFriend(90001));

                NGUIHost.Click(Friend + "Pages/02");
                s.Frames(1);
                Assert.Contains(Friend + "Mine/Grid/Row(Clone)/RemoveBtn: button", NGUIHost.Screen());
                // Clicking a friend row opens the chat with them; the emoji list stays hidden
                // until EmojiBtn is clicked.
                Assert.True(NGUIHost.Click(Friend + "Mine/Grid/Row(Clone)"));
                Assert.DoesNotContain(Friend + "Emoji/", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Friend + "EmojiBtn"));
                Assert.Contains(Friend + "Emoji/08: sprite \"08\"", NGUIHost.Screen());
                Assert.True(NGUIHost.Click(Friend + "Emoji/03"));
                // An emoji is inserted into the chat input as '@e' plus its sprite name, and
                // picking one closes the list.
                Assert.Contains(Friend + "Right/Input: input \"@e03\"", NGUIHost.Screen());
                Assert.DoesNotContain(Friend + "Emoji/", NGUIHost.Screen());
            }
        }

        [Fact]
        public void TheNewRoleFormStartsWithAnEmptyNameAfterARoleIsMade()
        {
            using (var s = new GameSession("view_roles"))
            {
                SocialJobTests.ReturnToLogin(s);
                // The newline submits the account field; retrying the typing waits until the login
                // panel is there.
                s.RunUntil(() => NGUIHost.Type("UI Root/Camera/LoginPanel/Account", "view_roles\n"));
                const string roles = "UI Root/Camera/CharacterBuilder/";
                s.RunUntil(() => NGUIHost.Click(roles + "Select/NewRoleBtn"));
                NGUIHost.Type(roles + "Create/Name", "Blade");
                NGUIHost.Click(roles + "Create/CreateBtn");
                s.RunUntil(() => NGUIHost.Screen().Contains(roles + "Select/Role1/Label: label \"Blade Lv.1\""));
                Assert.True(NGUIHost.Click(roles + "Select/NewRoleBtn"));
                // The name field must be empty again, not holding the previous role's name.
                Assert.Contains(roles + "Create/Name: input \"\"", NGUIHost.Screen());
            }
        }
    }
}
