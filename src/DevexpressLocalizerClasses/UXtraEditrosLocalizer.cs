/*
 * Supplies Arabic replacements for the DevExpress XtraEditors interface strings when the login
 * language is Arabic, and passes every other lookup through to the DevExpress base Localizer. Both
 * overrides read LoginLanguage.Instance.UseLanguageEnum at the moment they run instead of caching
 * it, so a language switch is seen on the very next call. GetLocalizedString tests the requested
 * id against the numeric values 0 through 332, one block at a time. The matching block returns
 * either its Arabic literal or the base text, and an id with no block falls to the base call at
 * the end. For any language other than Arabic, the result equals the base text for every id.
 */
namespace Retail.Object.DevexpressLocalizerClasses
{
    using System;
    using DevExpress.XtraEditors.Controls;

    /// <summary>
    /// Subclassing the XtraEditors Localizer lets these two overrides stand in for the base lookups
    /// wherever an instance of this class is the active localizer. The class declares no fields or
    /// constructors, so it carries no state of its own: two instances answer identically, and all
    /// variation comes from the LoginLanguage singleton read during each call.
    /// </summary>
    public class UXtraEditrosLocalizer : DevExpress.XtraEditors.Controls.Localizer
    {
        /// <summary>
        /// Returns a two-letter culture name chosen from the login language: "ar" when
        /// UseLanguageEnum equals E_Language.Arabic, and "en" for every other enum value. Nothing
        /// is stored, so two reads can differ if the login language changes between them.
        /// </summary>
        public override string Language
        {
            get
            {
                // The comparison is exact enum equality, so any E_Language member other than
                // Arabic lands on the "en" branch. This matches GetLocalizedString, which sends
                // every non-Arabic value to the base text. LoginLanguage.Instance is dereferenced
                // without a null test, so a null Instance raises NullReferenceException here.
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ar";
                }
                // The fallback is a fixed literal, so this property returns one of exactly two
                // non-empty values and never null.
                return "en";
            }
        }

        /// <summary>
        /// Maps one id to display text through a ladder of independent if blocks ordered by
        /// ascending numeric id. Each block returns, so the first matching block ends the call and
        /// no later block runs. Cost rises with the id: id 0 is found after one comparison, id 150
        /// after 151, and an id with no block, such as 500, is compared 333 times before the final
        /// base call. No exception is caught here, so anything thrown by the language lookup or by
        /// the base method reaches the caller.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            // Casting the integer 0 to StringId makes the comparison work on the underlying
            // numeric value. This block therefore matches whichever StringId member has the value
            // 0, whatever its name. If the enum's numbering differed, each literal would be paired
            // with a different member, and nothing here would fail to compile.
            if (id == (StringId)0)
            {
                // Each block rereads the language from the singleton instead of using a value
                // captured on entry, so the decision reflects the language current when the
                // matching block runs. The id comparisons themselves never touch the singleton, so
                // an unmatched id never reads the language at all.
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // In Arabic mode this id yields a zero-length string rather than the base
                    // text, so callers get an empty, non-null value. The same happens for ids 124,
                    // 151 to 153, 266 and 301 to 303.
                    return "";
                }
                // This fallback returns exactly what the method's final statement would return for
                // the same id. Outside Arabic mode, the outcome for id 0 is therefore the base
                // text whether or not this block exists, and the same holds for every other block.
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)1)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // This literal is repeated verbatim for id 305. The two are separate literals,
                    // so a change to one leaves the other unchanged.
                    return "خطأ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)2)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "قيمة غير صالحة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)3)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // No directional marks, padding or trimming are added around any literal. What
                    // the method returns in Arabic mode is the literal exactly as written in the
                    // source.
                    return "التحقق";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)4)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لم يتم التحقق منه";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)5)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "غير محدد";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)6)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The literal returned for id 6 recurs for ids 159 and 244, and each copy is
                    // independent of the others.
                    return "اليوم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)7)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "واضح";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)8)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 8, 60 and 62 share this exact text, and id 9 shares its text with ids 61
                    // and 273. Different ids produce identical output only through separate,
                    // matching literals, never by one id delegating to another.
                    return "نعم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)9)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يلغي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)10)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 10 through 20 return plain literals with no format placeholders or
                    // separators, so their text reaches the caller unchanged.
                    return "أولاً";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)11)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "سابق";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)12)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الصفحة السابقة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)13)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "التالي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)14)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الصفحة التالية";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)15)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "آخر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)16)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ألحق";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)17)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Id 17 returns the same literal as ids 25 and 71.
                    return "يمسح";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)18)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يحرر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)19)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إنهاء التحرير";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)20)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إلغاء التحرير";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)21)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // This literal keeps two composite-format placeholders, {0} and {1}. Passed to
                    // string.Format with the arguments 3 and 10, it gives "سجل 3 من 10". Removing
                    // a placeholder would silently omit that argument, and adding {2} would make
                    // string.Format throw FormatException when only two arguments are supplied.
                    return "سجل {0} من {1}";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)22)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 22 to 25 return the same four literals, in the same order, as ids 68 to
                    // 71. A wording change for any of them has to be made in both places.
                    return "يقطع";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)23)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ينسخ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)24)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "معجون";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)25)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يمسح";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)26)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "حمولة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)27)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يحفظ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)28)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The text is a series of description|pattern pairs, the form .NET file dialog
                    // filters use. Splitting on | gives 14 pieces read as 7 pairs: each odd piece
                    // is a label, and the piece after it is a pattern list joined by ;. The
                    // separator count must stay odd (13 here); with an even count a label is left
                    // without a pattern, and a FileDialog given such a filter throws
                    // ArgumentException.
                    return "ملفات الصور النقطية (*.bmp)|*.bmp|تنسيق تبادل الرسومات (*.gif)|*.gif|تنسيق تبادل ملف JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|ملفات الرموز (*.ico)|*.ico|تنسيق رسومات الشبكة المحمولة (*.png)|*.png|كافة ملفات الصور|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png;*.tif|كافة الملفات|*.*";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)29)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Four description|pattern pairs, 8 pieces after splitting on |. Compared with
                    // id 28, this list has no *.ico, *.tif or all-files entry, and its JPEG pair
                    // lists *.jpg alone, so a name ending in .jpeg matches none of its patterns.
                    return "ملفات الصور النقطية (*.bmp)|*.bmp|تنسيق تبادل الرسومات (*.gif)|*.gif|تنسيق تبادل ملف JPEG (*.jpg)|*.jpg|تنسيق رسومات الشبكة المحمولة (*.png)|*.png";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)30)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يفتح";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)31)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "حفظ باسم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)32)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تنسيق صورة خاطئ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)33)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "فتح خطأ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)34)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تعذر نسخ الصورة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)35)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The literal mixes the Latin word EditValue with Arabic inside square
                    // brackets. Under Unicode bidirectional display, the Latin run keeps
                    // left-to-right order, while its placement and the bracket shapes follow the
                    // surrounding right-to-left text.
                    return "[EditValue خالية]";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)36)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The Latin identifiers LookUpEdit and EditValue are kept as written inside
                    // the Arabic sentence, and the literal ends with an ASCII full stop, as the
                    // value for id 41 also does.
                    return "نوع LookUpEdit EditValue غير صالح.";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)37)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "اسم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)38)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The \r\n escapes put CRLF line breaks into the text. The doubled pair after
                    // the opening question leaves one blank line, and each of the three following
                    // clauses starts its own line, so the text spans five lines including the
                    // blank one.
                    return "القيمة التي تم إدخالها غير كاملة. هل تريد تصحيحه؟\r\n\r\nنعم - للمحرر وصحح القيمة.\r\nلا - اترك القيمة كما هي.\r\nإلغاء - إعادة التعيين إلى القيمة السابقة.";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)39)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تنسيق صورة غير معروف";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)40)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا توجد بيانات للصورة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)41)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "طول الصفيف غير صالح.";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)42)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 42 and 43 wrap their text in ASCII parentheses, which are bidi-mirrored
                    // characters. In right-to-left display each parenthesis is drawn facing the
                    // other way from its look in a left-to-right source view, so the pair still
                    // encloses the word.
                    return "(فارغ)";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)43)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "(صورة)";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)44)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The literal for id 44 is repeated for id 180.
                    return "مخصص";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)45)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الويب";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)46)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "نظام";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)47)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // For id 47, Arabic mode returns two Latin capital letters rather than Arabic
                    // script. Like every literal here, it is returned as written, with no case or
                    // script conversion.
                    return "MC";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)48)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "السيد";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)49)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "آنسة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)50)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The literal is an Arabic letter, a space and a plus sign. The space is part
                    // of the returned value, so its length is three characters.
                    return "م +";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)51)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الجذر التربيعي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)52)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "خلف";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)53)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 53 and 54 each return a single Arabic letter, a one-character string.
                    return "م";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)54)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ج";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)55)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "خطأ في الحساب";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)56)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "انتقل إلى اليسار";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)57)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "انتقل إلى اليمين";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)58)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يغلق";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)59)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إظهار قائمة النوافذ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)60)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "نعم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)61)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يلغي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)62)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Id 62 repeats the text of ids 8 and 60. Id 63, beside it, returns its own
                    // literal, and that same text is used again for id 122.
                    return "نعم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)63)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)64)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إحباط";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)65)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أعد المحاولة";
                }
                return base.GetLocalizedString(id);
            }


            if (id == (StringId)66)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يتجاهل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)67)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 64 through 67 each return a literal that no other id in this method
                    // returns.
                    return "الغاء التحميل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)68)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يقطع";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)69)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ينسخ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)70)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "معجون";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)71)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يمسح";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)72)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Id 75 returns this same text wrapped in parentheses, so the two values
                    // differ by exactly two characters.
                    return "اختر الكل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)73)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "نص";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)74)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "مرئي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)75)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "(اختر الكل)";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)76)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // This one-letter literal is also returned for ids 83 and 117, as three
                    // separate copies.
                    return "و";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)77)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا و";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)78)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا أو";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)79)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The literal for id 79 is repeated for id 118.
                    return "أو";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)80)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "هو أي من";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)81)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يبدأ ب";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)82)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يتراوح ما بين";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)83)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "و";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)84)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 84 and 85 return the same literals as ids 256 and 255, respectively; the
                    // later pair appears in the opposite order.
                    return "يتضمن";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)85)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ينتهي بـ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)86)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يساوي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)87)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أكبر من";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)88)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أكبر من أو يساوي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)89)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 89 and 141 share this literal, and ids 90, 120 and 144 share the one in
                    // the next block.
                    return "هو ليس لاشيء";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)90)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "باطل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)91)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ليس فارغًا";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)92)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Id 104 returns this same word enclosed in angle brackets.
                    return "فارغ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)93)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "اقل من";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)94)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أصغر من أو يساوي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)95)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يشبه";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)96)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا شيء من";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)97)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ليس بين";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)98)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا يحتوي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)99)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا يساوي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)100)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ليست مثل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)101)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 101, 102 and 104 put their text between ASCII < and > characters. In a
                    // C# string these are plain characters that need no escaping, and the method
                    // returns them unchanged.
                    return "<أدخل قيمة>";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)102)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "<أدخل معلمة>";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)103)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The literal ends with a space followed by three ASCII full stops rather than
                    // a single ellipsis character, so those four characters follow the words.
                    return "إضافة معلمة جديدة ...";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)104)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "<فارغ>";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)105)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف شرط";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)106)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف مجموعة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)107)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "امسح الكل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)108)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إزالة المجموعة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)109)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يضيف شرط جديد لهذه المجموعة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)110)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يزيل هذه الحالة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)111)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أجراءات";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)112)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "قارن مع قيمة / قيمة حقل آخر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)113)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يضيف عنصرًا جديدًا إلى القائمة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)114)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The \" escapes place literal double-quote characters around two words, so
                    // the returned value contains four quote marks. Without a backslash, the C#
                    // string would end early and the file would not compile.
                    return "(استخدم مفتاح \"إدراج\" أو \"إضافة\")";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)115)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The key names Delete and Subtract stay in Latin letters inside the Arabic
                    // text.
                    return "(استخدم مفتاح Delete أو Subtract)";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)116)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تحرير التحكم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)117)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "و";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)118)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أو";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)119)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 119 to 138 include many one- and two-character symbol literals. In
                    // Arabic mode these ASCII signs are returned exactly as written, with no
                    // translation or substitution.
                    return "~";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)120)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "باطل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)121)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 121 and 134 both return a single hyphen-minus, and ids 123 and 138 both
                    // return a single plus sign.
                    return "-";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)122)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)123)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "+";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)124)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Id 124 is one of the ids that return an empty string in Arabic mode, unlike
                    // its symbol neighbours 123 and 125.
                    return "";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)125)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Here a single vertical bar is the entire value, unlike the bar-separated
                    // filter and list literals elsewhere in this method. Splitting it on | would
                    // give two empty pieces.
                    return "|";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)126)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "^";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)127)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "/";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)128)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 128, 129 and 131 return one ASCII comparison character each, and id 137
                    // returns the two-character <>.
                    return "=";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)129)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return ">";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)130)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // This literal is three characters: a greater-than sign, a space and an equals
                    // sign. The value for id 132 is the two characters <= with no space. Each is
                    // returned as written.
                    return "> =";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)131)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "<";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)132)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "<=";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)133)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يحب";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)134)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "-";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)135)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // This is the Arabic percent sign U+066A, not ASCII %, so a caller comparing
                    // the value with "%" finds them unequal. Id 293 uses the same character after
                    // its placeholder.
                    return "٪";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)136)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "*";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)137)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "<>";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)138)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "+";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)139)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "بين";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)140)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "في";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)141)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "هو ليس لاشيء";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)142)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا يشبه";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)143)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إيف";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)144)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "باطل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)145)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لين";
                }
                return base.GetLocalizedString(id);
            }

            // Id 146 is reached after 147 comparisons. Later ids cost more, up to 333 comparisons
            // for id 332, and that cost is paid on every call because nothing is cached.
            if (id == (StringId)146)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أدنى";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)147)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا أحد";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)148)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "سلسلة فرعية";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)149)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تقليم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)150)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "العلوي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)151)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 151, 152 and 153 all return empty strings in Arabic mode.
                    return "";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)152)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)153)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)154)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "هذا العام";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)155)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "هذا الشهر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)156)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الأسبوع الماضي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)157)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "هذا الاسبوع";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)158)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The literal for id 158 is repeated for id 174.
                    return "أمس";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)159)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "اليوم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)160)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The literal for id 160 is repeated for id 242.
                    return "الآن";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)161)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // This literal differs from the one for id 172 by a diacritic, so the two
                    // values are not equal strings despite sharing their base letters.
                    return "غداً";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)162)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "بعد غد";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)163)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الأسبوع المقبل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)164)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "بعد أسبوعين";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)165)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الشهر القادم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)166)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "العام القادم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)167)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ما بعد هذا العام";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)168)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "في وقت لاحق من هذا العام";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)169)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "في وقت لاحق من هذا الشهر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)170)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الأسبوع القادم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)171)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "في وقت لاحق من هذا الأسبوع";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)172)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "غدا";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)173)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "هو اليوم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)174)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أمس";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)175)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "في وقت سابق من هذا الأسبوع";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)176)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "هو الأسبوع الماضي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)177)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "في وقت سابق من هذا الشهر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)178)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "في وقت سابق من هذا العام";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)179)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "قبل هذا العام";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)180)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "مخصص";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)181)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "غير حتمية مخصصة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)182)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "فارغ أو فارغ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)183)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "كونكات";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)184)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أسكي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)185)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "شار";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)186)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ل int";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)187)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لفترة طويلة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)188)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لتطفو";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)189)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "للمضاعفة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)190)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "عشري";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)191)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إلى شارع";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)192)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يستبدل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)193)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يعكس";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)194)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إدراج";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)195)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "فهرس شار";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)196)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يزيل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)197)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "عضلات المعدة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)198)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "صقر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)199)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "كوس";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)200)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الخطيئة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)201)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 201 and 215 return Latin text, the second with a trailing digit, and
                    // neither is converted to Arabic script.
                    return "Atn";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)202)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إكسب";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)203)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "سجل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)204)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ص";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)205)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تان";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)206)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "قوة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)207)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لافتة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)208)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "دائري";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)209)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "سقف";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)210)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أرضية";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)211)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الأعلى";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)212)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "دقيقة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)213)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أكوس";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)214)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "آسين";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)215)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "Atn2";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)216)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "مول كبير";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)217)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ضرب بالعصا";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)218)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The digits in this literal are ASCII digits, not Arabic-Indic digits. They
                    // are fixed text and are not formatted from any number.
                    return "السجل 10";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)219)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "سينه";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)220)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تانه";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)221)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ترك وسادة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)222)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الوسادة اليمنى";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)223)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "علامة فرق التاريخ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)224)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تاريخ فرق الثاني";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)225)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "فرق التاريخ بالمللي ثانية";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)226)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تاريخ فرق الدقيقة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)227)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ساعة فرق التاريخ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)228)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تاريخ مقارنة اليوم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)229)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تاريخ فرق الشهر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)230)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تاريخ مقارنة السنة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)231)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على موعد";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)232)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على مللي ثانية";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)233)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على المركز الثاني";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)234)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على دقيقة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)235)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على ساعة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)236)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على يوم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)237)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على الشهر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)238)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على العام";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)239)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على يوم من الأسبوع";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)240)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على يوم من السنة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)241)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "احصل على وقت من اليوم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)242)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الآن";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)243)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The literal starts with the Latin word Utc followed by Arabic. In a
                    // right-to-left paragraph, the bidirectional algorithm shows that first
                    // logical run at the right-hand start.
                    return "Utc الآن";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)244)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "اليوم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)245)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف فترة زمنية";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)246)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف القراد";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)247)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف ميلي ثانية";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)248)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف ثواني";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)249)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف دقائق";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)250)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف ساعات";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)251)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف أيامًا";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)252)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف أشهر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)253)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "أضف سنوات";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)254)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ابدا ب";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)255)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ينتهي بـ";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)256)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يتضمن";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)257)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Two placeholders again, {0} and {1}, both inside parentheses. With the
                    // arguments 2 and 15, string.Format puts 2 in the first slot and 15 in the
                    // second. The comma between them is the Arabic comma U+060C, not an ASCII
                    // comma.
                    return "يحتوي التعبير المحدد على رموز غير صالحة (السطر {0} ، الحرف {1}).";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)258)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "التعبير المحدد غير صالح.";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)259)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يتقدم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)260)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "معاينة،";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)261)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا يدعم عنصر التحكم هذا ألوان الخلفية الشفافة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)262)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Segments are separated by | with a space on each side, so splitting on |
                    // yields 16 pieces that still carry those spaces unless the caller trims them.
                    // The order of the pieces is fixed by the literal, and removing or adding a
                    // bar shifts every later piece to a new position.
                    return "إظهار الكل | إظهار فارغ | التصفية حسب تاريخ محدد ، | ما بعد هذا العام | لاحقًا هذا العام | في وقت لاحق هذا الشهر | الأسبوع القادم | في وقت لاحق من هذا الأسبوع | غدًا | اليوم | أمس | في وقت سابق من هذا الأسبوع | الأسبوع الماضي | في وقت سابق من هذا الشهر | في وقت سابق هذا العام | قبل هذا العام";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)263)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ثوابت التاريخ والوقت";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)264)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "مشغلي التاريخ والوقت";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)265)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Splitting on | gives 12 pieces, and the ||| run makes pieces 5 and 6 empty;
                    // deleting a bar would move every later piece forward by one. The last piece
                    // uses {0:yyyy} and {0:MMMM}, custom DateTime format specifiers that both read
                    // the first argument and give its four-digit year and full month name in the
                    // formatting culture.
                    return "إظهار الكل | إظهار فارغ | التصفية حسب تاريخ محدد ، | ما بعد ||| الأسبوع القادم | اليوم | هذا الأسبوع | هذا الشهر | في وقت سابق | {0:yyyy} ، {0:MMMM}";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)266)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)267)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "حقيقي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)268)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "خطأ شنيع";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)269)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تقصير";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)270)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تصدير";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)271)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "طباعة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)272)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إنشاء وثيقة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)273)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يلغي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)274)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إلغاء معلق";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)275)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تحميل البيانات";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)276)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "متوسط";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)277)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "عدد";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)278)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "موجود";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)279)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 279 and 280 repeat the literals of ids 211 and 212.
                    return "الأعلى";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)280)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "دقيقة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)281)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "مجموع";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)282)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // One placeholder inside parentheses. Formatting with 4 gives "قائمة الحقول
                    // (4)", and supplying no argument would make string.Format throw
                    // FormatException.
                    return "قائمة الحقول ({0})";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)283)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Two description|pattern pairs, 4 pieces when split on |. The second pattern,
                    // *.*, matches any file name. The value for id 284 is this literal's first
                    // pair on its own.
                    return "ملفات XML (*.xml)|*.xml|كافة الملفات|*.*";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)284)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ملفات XML (*.xml)|*.xml";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)285)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "استعادة التخطيط";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)286)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "حفظ التخطيط";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)287)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Ids 287 and 290 return the same literal, and id 291, beside them, returns a
                    // different one.
                    return "تكبير";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)288)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الحجم الكامل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)289)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "صورة صالح";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)290)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تكبير";
                }
                return base.GetLocalizedString(id);
            }
            if (id == (StringId)291)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تصغير";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)292)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تكبير إلى ،";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)293)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The placeholder is followed by the Arabic percent sign, so formatting with
                    // 150 gives "150٪". The placeholder has no format specifier, so the argument
                    // appears in its default string form for the culture string.Format uses.
                    return "{0}٪";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)294)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إظهار العناصر المتوفرة فقط";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)295)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "إظهار قيم الحقول الجديدة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)296)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "بحث تزايدي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)297)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "متعدد التحديد";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)298)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "وضع الراديو";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)299)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "مرشح معكوس";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)300)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تلقائي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)301)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)302)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)303)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "";
                }
                return base.GetLocalizedString(id);
            }
            // Each id from 0 to 332 appears in exactly one block. Reordering the blocks would
            // change only how many comparisons an id needs, not the text it gets.
            if (id == (StringId)304)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "متوقف مؤقتًا";
                }
                return base.GetLocalizedString(id);
            }
            if (id == (StringId)305)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "خطأ";
                }

                return base.GetLocalizedString(id);
            }

            if (id == (StringId)306)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "في انتظار الحذف";
                }

                return base.GetLocalizedString(id);
            }

            if (id == (StringId)307)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "انحشار ورقي";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)308)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "نفذ الورق";
                }
                return base.GetLocalizedString(id);
            }
            if (id == (StringId)309)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تغذية يدوية";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)310)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "مشكلة في الورق";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)311)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "غير متصل على الانترنت";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)312)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "IO نشط";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)313)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "مشغول";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)314)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // Id 314 repeats the literal for id 271.
                    return "طباعة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)315)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "حاوية الإخراج ممتلئة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)316)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "غير متاح";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)317)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "منتظر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)318)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "يعالج";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)319)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "جار تهيئة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)320)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الاحماء";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)321)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الحبر منخفض";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)322)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "لا يوجد حبر";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)323)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الصفحة Punt";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)324)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "تدخل المستخدم";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)325)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "خارج الذاكرة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)326)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الباب مفتوح";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)327)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الخادم غير معروف";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)328)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "توفير الطاقة";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)329)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "مستعد";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)330)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "الخادم غير متصل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)331)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "مطلوب تحديث برنامج التشغيل";
                }
                return base.GetLocalizedString(id);
            }

            if (id == (StringId)332)
            {
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    // The numbers 1 and 32767 are fixed ASCII text inside the message. This method
                    // checks no value against that range; it only returns the text.
                    return "يجب أن يكون الرقم بين 1 و 32767.";
                }
                return base.GetLocalizedString(id);
            }

            // An id with no block above, meaning any StringId value below 0 or above 332, reaches
            // this line in both languages, so Arabic mode shows the base text for it. A StringId
            // member with a value above 332 therefore stays untranslated unless a block for it is
            // placed before this return.
            return base.GetLocalizedString(id);
        }
    }
}
