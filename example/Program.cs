using System;
using SecuritySQLSentryCommon;

namespace Example
{
    /// <summary>
    /// A short caller of the library: encrypts a text, substitutes its template tokens, makes a
    /// time stamp and looks up an application's audit description and default role.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: dotnet run --project example -- <text> <key> <application code>");
                return 1;
            }
            string text = args[0], key = args[1], application = args[2];

            string encrypted = Secure.EncryptString(text, key);
            Console.WriteLine("Encrypted:   " + encrypted);
            Console.WriteLine("Decrypted:   " + Secure.DecryptString(encrypted, key));
            Console.WriteLine("Substituted: " + Templates.TemplateGroup.ReturnSubstitutedString(text, ""));

            string stamp = Secure.MakeTimeStamp();
            Console.WriteLine("Time stamp:  " + stamp + (Secure.TimeStampIsValid(stamp) ? " (valid)" : " (not valid)"));

            string role = Constants.AvailableRolesPermissions.GetDefaultRole(application);
            Console.WriteLine("Application: " + AuditMessages.GetAppDescriptionForAudit(application));
            Console.WriteLine("Default role: " + role + (Constants.AvailableRolesPermissions.CheckValidValue(role) ? " (valid)" : " (not valid)"));
            return 0;
        }
    }
}
