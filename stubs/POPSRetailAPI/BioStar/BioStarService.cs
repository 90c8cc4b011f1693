// Stand-in for the POPSRetailAPI Suprema BioStar 2 access-control REST client (BioStarService): the BioStar server is not here, and what a real server would check (the login, the account's rights, user groups, template quality) is out of reach; users are kept in memory by user_id.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using POPSRetailAPI.BioStar.DTOs;

namespace POPSRetailAPI.BioStar.API
{
    /// <summary>
    /// BioStar 2 client. Users given as ExpandoObjects or objects are read field by field
    /// (user_id, name, phone, fingerprint_templates).
    /// </summary>
    public class BioStarService
    {
        private static readonly BioStarService instance = new BioStarService();

        private readonly object sync = new object();
        private readonly Dictionary<string, BS_User> users = new Dictionary<string, BS_User>();

        private BioStarService()
        {
        }

        public static BioStarService Instance
        {
            get { return instance; }
        }

        /// <summary>Sets the login and server address; with no server here, nothing uses them.</summary>
        public void Config(string user, string pwd, string baseUrl)
        {
        }

        /// <summary>
        /// True for a non-empty user and password, an absolute http(s) address and a positive timeout.
        /// The login itself would be checked by the server, which is out of reach.
        /// </summary>
        public Task<bool> TestConfig(string user, string pwd, string baseUrl, int timeoutSec, CancellationToken? cancellationToken = null)
        {
            return Run(cancellationToken, () => timeoutSec > 0 && IsWellFormed(user, pwd, baseUrl));
        }

        /// <summary>Stores a new user; false when it has no user_id or the user_id is already held.</summary>
        public Task<bool> CreateNewUser(dynamic user, CancellationToken? cancellationToken = null)
        {
            object source = user;
            return Run(cancellationToken, () =>
            {
                string userId = ReadText(source, "user_id");
                if (string.IsNullOrWhiteSpace(userId))
                    return false;

                BS_User created = new BS_User();
                created.user_id = userId;
                Apply(created, source);

                lock (sync)
                {
                    if (users.ContainsKey(userId))
                        return false;
                    users.Add(userId, created);
                }
                return true;
            });
        }

        /// <summary>The stored user (a copy), or null for an unknown user_id.</summary>
        public Task<BS_User> GetSingleUserAsync(string userId, CancellationToken? cancellationToken = null)
        {
            return Run(cancellationToken, () =>
            {
                lock (sync)
                {
                    BS_User stored;
                    if (userId == null || !users.TryGetValue(userId, out stored))
                        return null;
                    return Copy(stored);
                }
            });
        }

        /// <summary>
        /// Replaces the fields the given object has on the stored user (the user_id stays);
        /// a fingerprint_templates field replaces the whole list. False for an unknown user_id.
        /// </summary>
        public Task<bool> UpdateUserDetails(string userId, dynamic user, CancellationToken? cancellationToken = null)
        {
            object source = user;
            return Run(cancellationToken, () =>
            {
                lock (sync)
                {
                    BS_User stored;
                    if (userId == null || !users.TryGetValue(userId, out stored))
                        return false;

                    BS_User updated = Copy(stored);
                    Apply(updated, source);
                    users[userId] = updated;
                }
                return true;
            });
        }

        private static Task<T> Run<T>(CancellationToken? cancellationToken, Func<T> work)
        {
            if (cancellationToken.HasValue && cancellationToken.Value.IsCancellationRequested)
                return Task.FromCanceled<T>(cancellationToken.Value);

            try
            {
                return Task.FromResult(work());
            }
            catch (Exception ex)
            {
                return Task.FromException<T>(ex);
            }
        }

        private static bool IsWellFormed(string user, string pwd, string url)
        {
            if (string.IsNullOrWhiteSpace(user) || string.IsNullOrEmpty(pwd) || string.IsNullOrWhiteSpace(url))
                return false;

            Uri uri;
            if (!Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
                return false;

            return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps) && uri.Host.Length > 0;
        }

        private static void Apply(BS_User target, object source)
        {
            object value;
            if (TryRead(source, "name", out value))
                target.name = ToText(value);
            if (TryRead(source, "phone", out value))
                target.phone = ToText(value);
            if (TryRead(source, "fingerprint_templates", out value))
                target.fingerprint_templates = ToTemplates(value);
        }

        /// <summary> A copy through the same reading as Apply, so stored and returned users are never shared. </summary>
        private static BS_User Copy(BS_User user)
        {
            BS_User copy = new BS_User();
            copy.user_id = user.user_id;
            Apply(copy, user);
            return copy;
        }

        private static List<BS_FingerprintTemplate> ToTemplates(object value)
        {
            List<BS_FingerprintTemplate> templates = new List<BS_FingerprintTemplate>();
            if (value == null)
                return templates;

            foreach (object item in (IEnumerable<object>)value)
            {
                object field;
                BS_FingerprintTemplate template = new BS_FingerprintTemplate();
                if (TryRead(item, "finger_index", out field))
                    template.finger_index = ToText(field);
                if (TryRead(item, "template0", out field))
                    template.template0 = ToText(field);
                if (TryRead(item, "template1", out field))
                    template.template1 = ToText(field);
                if (TryRead(item, "finger_mask", out field))
                    template.finger_mask = ToText(field);
                if (TryRead(item, "isNew", out field))
                    template.isNew = (bool)field;
                templates.Add(template);
            }
            return templates;
        }

        private static string ReadText(object source, string name)
        {
            object value;
            return TryRead(source, name, out value) ? ToText(value) : null;
        }

        private static bool TryRead(object source, string name, out object value)
        {
            value = null;
            IDictionary<string, object> expando = source as IDictionary<string, object>;
            if (expando != null)
                return expando.TryGetValue(name, out value);

            PropertyInfo property = source.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property != null)
            {
                value = property.GetValue(source, null);
                return true;
            }
            return false;
        }

        private static string ToText(object value)
        {
            if (value == null)
                return null;
            if (value is bool)
                return (bool)value ? "true" : "false";
            return value.ToString();
        }
    }
}
