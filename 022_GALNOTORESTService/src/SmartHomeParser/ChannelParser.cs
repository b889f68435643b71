/*
 * Decides whether a datapoint refers to a channel and picks the channel name to use for it. A
 * semicolon-separated ignore list is read from app settings once, when the type is first used.
 * Before any test, a name is lowercased and an "R:x-y-z" segment is removed. A prepared name
 * counts as a channel if it contains an ignore entry or starts with a letter followed by a dot.
 * GetChannelName tries Function before Name, and splits '+'-joined names into parts.
 */
using System.Configuration;
using System.Linq;
using System.Text.RegularExpressions;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    internal static class ChannelParser
    {
        private static readonly string[] ChannelFunctionIgnoreFilter;

        static ChannelParser()
        {
            // Entries are matched as substrings of lowercased, prepared names, so only lowercase
            // entries can ever match.
            ChannelFunctionIgnoreFilter = System.Configuration.ConfigurationManager.AppSettings["ChannelFunctionIgnoreFilter"].Split(';').ToArray();
        }

        internal static string GetChannelName(DatapointDTO datapointDTO)
        {
            // Function wins whenever it qualifies on its own; otherwise Name is used even if it
            // fails the test.
            var channelName = IsChannelDpt(datapointDTO.Function) ? datapointDTO.Function : datapointDTO.Name;

            if (channelName.Contains("+"))
            {
                // Each part gets a trailing dot, so "A+Light" yields "A." and "Light."; "a."
                // passes IsChannel and the original-case "A." is returned. Unlike IsChannelDpt, an
                // ignore-list hit rejects a part here. If no part passes, the default tuple's id
                // is null and the unsplit name is kept.
                channelName = channelName.Split("+").Select(id => id + ".").Select(id => (id, PrepareChannelName(id))).FirstOrDefault(tuple => !ChannelFunctionIgnoreFilter.Any(tuple.Item2.Contains) && IsChannel(tuple.Item2)).id ?? channelName;
            }

            return channelName;
        }

        internal static bool IsChannelDpt(DatapointDTO datapointDTO)
        {
            // A non-empty ChannelWithFolderId is enough; otherwise either Name or Function must
            // pass the string test.
            return !string.IsNullOrEmpty(datapointDTO.ChannelWithFolderId) || IsChannelDpt(datapointDTO.Name) || IsChannelDpt(datapointDTO.Function);
        }

        private static bool IsChannel(string source)
        {
            if (string.IsNullOrEmpty(source))
            {
                return false;
            }

            var checkChars = source.ToCharArray();
            // "a.1" passes, while "1.a" and a lone "a" do not.
            return checkChars.Length > 1 && char.IsLetter(checkChars[0]) && checkChars[1] == '.';
        }

        private static bool IsChannelDpt(string source)
        {
            var preparedSource = PrepareChannelName(source);

            // An ignore-list hit makes the string count as a channel without the letter-dot test.
            if (!ChannelFunctionIgnoreFilter.Any(preparedSource.Contains))
            {
                return IsChannel(preparedSource);
            }
            return true;
        }

        private static string PrepareChannelName(string source)
        {
            string removablePart = null, removablePartPrepared;
            // The pattern is matched against the original-case text, where "R:" is uppercase, and
            // the match is later removed from the lowercased copy.
            var removablePartPrepare = Regex.Match(source, @"(R:(\w+)-+(\w+)-+(\w+))");

            var preparedSource = source.ToLower();
            if (!string.IsNullOrEmpty(removablePartPrepare.Value))
            {
                removablePart = Regex.Match(preparedSource, @"(R:(\w+)-+(\w+)-+(\w+))").Value;
                removablePartPrepared = removablePartPrepare.Value.ToLower();
                // Lowercasing the match keeps it in step with preparedSource, e.g. "A.Lamp
                // R:x-1-2" becomes "a.lamp ".
                preparedSource = preparedSource.Replace(removablePartPrepared, "");

                if (!string.IsNullOrEmpty(removablePart))
                {
                    preparedSource = preparedSource.Replace(removablePart, "");
                }
            }

            return preparedSource;
        }
    }
}
