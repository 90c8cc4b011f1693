using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using POPSRetailAPI.BioStar.DTOs;
using Retail.Object;
using Xunit;

namespace Retail.Object.Tests
{
    public class BioStarTests
    {
        // A0223: server URL, user, encrypted password, active; A0224: sync options (Field5 active days,
        // Field15/16 phone/name replacements, Field18/19 send phone/name)
        static void Server(string active = "1", string check = "1")
        {
            // A0223 fields, in order: server URL, user, encrypted password, active flag. The
            // password is stored through Session.Encrypt, the form the program reads it back in.
            Session.Login();
            Session.Bas("A0223", "https://127.0.0.1:8443", "admin", Session.Encrypt("pw"), active);
            // Index n is Field(n+1): sync[4] is Field5, sync[14] and sync[15] are Field15 and
            // Field16, and sync[17] and sync[18] are Field18 and Field19.
            string[] sync = new string[19];
            sync[0] = "1"; sync[1] = "1"; sync[4] = "30";
            // From the results below, these replacements drop the dashes from a phone number, and
            // in a name drop '#' and turn '!' into '.'.
            sync[14] = "-¥"; sync[15] = "#¥ƒ!¥.";
            sync[17] = check; sync[18] = check;
            Session.Bas("A0224", sync);
        }

        /// <summary>
        /// The templates are derived from the index ("A" gives "A0" and "A1"), so the server's list
        /// can be read back as the fingerprints sent. HIDE "1" marks a fingerprint that must not be
        /// sent.
        /// </summary>
        static FingerPrint Finger(string t, string hide = "0") => new FingerPrint { F_Index = t, template0 = t + "0", template1 = t + "1", HIDE = hide };

        /// <summary>
        /// A fresh GUID code gives each test its own user on the shared server. The name is 54
        /// characters, longer than the 45 the server keeps.
        /// </summary>
        static BioStarUserSync Log(params FingerPrint[] fingers) => new BioStarUserSync
        {
            Customer_Code = Guid.NewGuid().ToString("N"), Name = "Kim!" + new string('a', 50), Phone = "010-1234-5678",
            CustmerHided = "1", FingerPrints = fingers.ToList()
        };

        static Task<BS_User> Stored(BioStarUserSync log) => LoginBioStarServer.Instance.API.GetSingleUserAsync(log.Customer_Code, null);

        // check the login, create a user with its visible fingerprints, append the missing ones
        [Fact]
        public async Task SyncCreatesTheUserAndAppendsFingerprints()
        {
            Server();
            BioStarUserSync log = Log(Finger("A"), Finger("H", "1"));

            Assert.True(await LoginBioStarServer.Instance.CheckLogin());
            Assert.True(await LoginBioStarServer.Instance.CreateUser(log));
            log.FingerPrints.Add(Finger("B"));
            Assert.True(await LoginBioStarServer.Instance.UpdateUserDetails_AppendLists(log));

            BS_User user = await Stored(log);
            // The appended fingerprint comes first and carries isNew. The hidden "H" never reaches
            // the server.
            Assert.Equal(new[] { "B0", "A0" }, user.fingerprint_templates.Select(f => f.template0));
            Assert.True(user.fingerprint_templates[0].isNew);
        }

        // A0223 Field4 off: every call is refused
        [Fact]
        public async Task DisabledServerIsRefused()
        {
            Server(active: "0");
            var ex = await Assert.ThrowsAsync<JalvaNiaException>(() => LoginBioStarServer.Instance.CheckLogin());
            Assert.Equal("Server Is disabled", ex.Message);
        }

        // appending twice adds each missing fingerprint once; hidden ones are never sent
        [Fact]
        public async Task AppendAddsOnlyMissingFingerprints()
        {
            Server();
            BioStarUserSync log = Log(Finger("A"));
            Assert.True(await LoginBioStarServer.Instance.CreateUser(log));

            log.FingerPrints.AddRange(new[] { Finger("B"), Finger("C", "1") });
            Assert.True(await LoginBioStarServer.Instance.UpdateUserDetails_AppendLists(log));
            // The second append finds B already stored and adds nothing.
            Assert.True(await LoginBioStarServer.Instance.UpdateUserDetails_AppendLists(log));

            // "C" is hidden, so only B and A are stored.
            Assert.Equal(new[] { "B1", "A1" }, (await Stored(log)).fingerprint_templates.Select(f => f.template1));
        }

        // name: replaced, then cut to 45; phone: replaced; neither is sent when its option is off
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public async Task NameAndPhoneFollowTheSyncOptions(bool on)
        {
            Server(check: on ? "1" : "0");
            BioStarUserSync log = Log();
            log.Name = "Kim#!" + new string('a', 50);
            Assert.True(await LoginBioStarServer.Instance.CreateUser(log));
            BS_User user = await Stored(log);
            // "Kim#!" plus 50 a's is 55 characters. Dropping '#' and turning '!' into '.' gives
            // "Kim." plus 50 a's (54), which is cut to 45: "Kim." plus 41 a's. With the options
            // off, both fields stay null.
            Assert.Equal(on ? new[] { "Kim." + new string('a', 41), "01012345678" } : new string[2], new[] { user.name, user.phone });

            log.Name = "Lee#";
            log.Phone = "02-1";
            Assert.True(await LoginBioStarServer.Instance.UpdateUserDetails_AppendLists(log));
            user = await Stored(log);
            // An update follows the same rules: "Lee#" becomes "Lee" and "02-1" becomes "021".
            Assert.Equal(on ? new[] { "Lee", "021" } : new string[2], new[] { user.name, user.phone });
        }

        // Member → BS_User (name cut to 45) and FingerPrint → BS_FingerprintTemplate
        [Fact]
        public void MemberConvertsToBioStarUser()
        {
            Session.Login();
            var member = new Member { Customer_CODE = "M1", Name = new string('n', 50), Phone = "010" };
            member.FingerPrintList.Add(Finger("A"));

            // Member converts to BS_User implicitly; the name is cut to 45 here as well.
            BS_User user = member;
            BS_FingerprintTemplate template = user.fingerprint_templates.Single();

            Assert.Equal(new[] { "M1", new string('n', 45), "010" }, new[] { user.user_id, user.name, user.phone });
            // A visible fingerprint gives finger_mask as the text "false", not a bool.
            Assert.Equal(new[] { "A", "A0", "A1", "false" }, new[] { template.finger_index, template.template0, template.template1, template.finger_mask });
            // A null member converts to null rather than throwing.
            Assert.Null((BS_User)(Member)null);
        }
    }
}
