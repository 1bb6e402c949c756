namespace BIM360GlueAddinsCommon.Utilities
{
    public static class InputTextValidationMethods
    {
        private static readonly char[] ForbiddenCharacters = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        /// <summary>
        /// True when the text holds none of \ / : * ? " &lt; &gt; |. Also used for each typed
        /// fragment, so a single character, a space included, is checked the same way.
        /// </summary>
        public static bool IsValidName(string name)
        {
            return name != null && name.IndexOfAny(ForbiddenCharacters) < 0;
        }
    }
}
