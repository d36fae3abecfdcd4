/*
 * Formats typed digits into the pattern (123) 456-7890: each accepted digit is appended together
 * with the punctuation due at the current text length, and the caret pos moves past the insertion.
 */
using System;
using UnityEngine;


namespace TMPro
{
    [Serializable]
    public class TMP_PhoneNumberValidator : TMP_InputValidator
    {

        public override char Validate(ref string text, ref int pos, char ch)
        {
            Debug.Log("Trying to validate...");

            // Non-digits return (char)0 with text and pos untouched.
            if (ch < '0' || ch > '9')
                return (char)0;

            int length = text.Length;

            // Only the pass where i equals the original length appends, but every pass overwrites
            // pos, so the last one sets it; text of 14 or more characters appends nothing and
            // leaves pos at 14.
            for (int i = 0; i < length + 1; i++)
            {
                switch (i)
                {
                    case 0:
                        // Empty text: '7' gives "(7", pos 2.
                        if (i == length)
                            text += "(" + ch;
                        pos = 2;
                        break;
                    case 1:
                        if (i == length)
                            text += ch;
                        pos = 2;
                        break;
                    case 2:
                        if (i == length)
                            text += ch;
                        pos = 3;
                        break;
                    case 3:
                        // The third digit closes the area code: "(12" plus '3' gives "(123) ", pos
                        // 6.
                        if (i == length)
                            text += ch + ") ";
                        pos = 6;
                        break;
                    // Cases 4, 5 and 9 fill in punctuation missing from the text, e.g. "(123" plus
                    // '4' gives "(123) 4".
                    case 4:
                        if (i == length)
                            text += ") " + ch;
                        pos = 7;
                        break;
                    case 5:
                        if (i == length)
                            text += " " + ch;
                        pos = 7;
                        break;
                    case 6:
                        if (i == length)
                            text += ch;
                        pos = 7;
                        break;
                    case 7:
                        if (i == length)
                            text += ch;
                        pos = 8;
                        break;
                    case 8:
                        // "(123) 45" plus '6' gives "(123) 456-", pos 10.
                        if (i == length)
                            text += ch + "-";
                        pos = 10;
                        break;
                    case 9:
                        if (i == length)
                            text += "-" + ch;
                        pos = 11;
                        break;
                    case 10:
                        if (i == length)
                            text += ch;
                        pos = 11;
                        break;
                    case 11:
                        if (i == length)
                            text += ch;
                        pos = 12;
                        break;
                    case 12:
                        if (i == length)
                            text += ch;
                        pos = 13;
                        break;
                    // The tenth digit completes "(123) 456-7890", 14 characters, pos 14.
                    case 13:
                        if (i == length)
                            text += ch;
                        pos = 14;
                        break;
                }
            }
            // Accepted digits come back unchanged.
            return ch;
        }
    }
}
