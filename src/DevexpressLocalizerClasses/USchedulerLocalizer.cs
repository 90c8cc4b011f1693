/*
 * Supplies Arabic text to the DevExpress scheduler's localizer whenever the shared login setting
 * says Arabic, and hands every other request to the base SchedulerLocalizer. The Language property
 * and GetLocalizedString each read LoginLanguage.Instance.UseLanguageEnum at the moment they are
 * called and keep no copy, so both follow the current value of that shared setting.
 * GetLocalizedString switches on the integer value of the requested SchedulerStringId. Ids 0
 * through 373 each have an Arabic literal, while any other id, and any language other than Arabic,
 * goes to the base implementation unchanged.
 */
using System;
using DevExpress.XtraScheduler.Localization;
namespace Retail.Object.DevexpressLocalizerClasses
{
	/// <summary>
	/// Overrides only two members of SchedulerLocalizer, so every other member keeps the base
	/// behaviour. The class declares no fields and stores no state. All Arabic text sits as string
	/// literals in the switch below, so adding or changing a translation means editing a case here
	/// rather than a resource file.
	/// </summary>
	public class USchedulerLocalizer : SchedulerLocalizer
	{
		/// <summary>
		/// Reports a two-letter language code, worked out again on every read from the shared login
		/// setting. Arabic gives "ar" and every other E_Language value gives "en". Because nothing
		/// is cached, a change to UseLanguageEnum after this object is created shows up on the next
		/// read of this property.
		/// </summary>
		public override string Language
		{
			get
			{
                // This is the only comparison made, so the result has just two outcomes. For
                // example, a setting of Arabic returns "ar", and any other member of E_Language
                // returns "en". GetLocalizedString below uses the same test, so for a given
                // setting the code reported here matches the language of the text it returns.
                if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                {
                    return "ar";

                }
                // This is the fallback for every non-Arabic setting. The code is fixed as "en"
                // rather than derived from the setting, so any non-Arabic member of E_Language is
                // still reported as English.
                return "en";

			}
		}
		/// <summary>
		/// Returns the display text for one scheduler string id. For ids 0 through 373 it checks
		/// the login language and, when it is Arabic, returns the matching literal. Otherwise, and
		/// for every id outside that range, it returns base.GetLocalizedString(id), so non-Arabic
		/// users see exactly the base class text. Many literals are composite format strings with
		/// {n} placeholders, so when editing a translation keep the same placeholder indexes, or
		/// the text will no longer fit the arguments it is formatted with.
		/// </summary>
		public override string GetLocalizedString(SchedulerStringId id)
		{
          
			// Each case runs its own language test, so one call reads the setting once and leaves
			// by one of two returns. No early return exists for non-Arabic users, so every case
			// needs its own base fallback. If a case lost both returns, C# would reject it at
			// compile time, because control cannot fall through from one case label to the next.
			switch (id)
			{
				// Cases match on the enum's underlying integer, written as a cast rather than a
				// member name. Each Arabic literal is therefore tied to a number: it answers
				// whichever SchedulerStringId member has that value in the referenced library.
				// Adding or deleting one case does not shift any other case.
				case (SchedulerStringId)0:
                    // Reads the singleton's current value. This same expression is repeated in
                    // every case, so any change to how Arabic is detected must be repeated in each
                    // case to keep them all agreeing with each other and with the Language
                    // property.
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Two placeholders: {0} before the colon and {1} after the Arabic word for
                        // step. Formatted with String.Format(text, "A", 3), the result is "A:
                        // الخطوة 3". Supplying only one argument would make String.Format throw a
                        // FormatException, because index 1 would have no value.
                        return "{0}: الخطوة {1}";

                    }
                    // Non-Arabic path for this id: the base class text is returned untouched.
                    // Every numbered case below repeats this same pattern.
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)1:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The escaped quotes become literal double-quote characters around both
                        // placeholders. Formatting with "abc" and "Start" gives a message in which
                        // abc and Start each appear wrapped in quotes, with the Arabic phrase
                        // between them.
                        return "\"{0}\" ليست قيمة صالحة لـ \"{1}\"";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)2:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The WeekDays member names stay in Latin script inside the Arabic
                        // sentence and contain no braces. The literal therefore has no
                        // placeholders and is returned as a complete message.
                        return "يوم غير صالح من الأسبوع للتكرار اليومي. فقط WeekDays.EveryDay و WeekDays.WeekendDays و WeekDays صالحة في هذا السياق.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)3:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // A fixed message with no placeholders. If a caller passes it to
                        // String.Format with extra arguments, those arguments are ignored rather
                        // than causing an error.
                        return "خطأ داخلي!";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)4:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The \r\n splits the message into two lines, and the single {0} lands on
                        // the second line. If this text is formatted by the caller, a literal
                        // brace added here would have to be written as {{ or }}.
                        return "التعيينات المطلوبة التالية للكائن\r\n لم يتم تعيين {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)5:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Keeps the component names SchedulerStorage and SchedulerControl in Latin
                        // script. The message has no placeholders.
                        return "لم يتم تعيين مكون SchedulerStorage إلى SchedulerControl";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)6:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "المدة غير صالحة لـ TimeOfDayInterval";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)7:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قيمة غير صالحة لـ TimeOfDayInterval. يجب أن يكون أقل من أو يساوي يوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)8:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يجب أن يكون المجدول في وضع غير منضم لتحميل عناصر المجموعة من xml";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)9:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 9 through 19 return the same eleven literals, in the same order, as
                        // ids 107 through 117. The text for id 9 also comes back for ids 263 and
                        // 357. Each id holds its own copy, so editing one leaves the others as
                        // they were.
                        return "لا أحد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)10:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // This word and the ones for ids 11 to 19 are plain labels with no
                        // placeholders. Each is returned exactly as written.
                        return "مهم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)11:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عمل";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)12:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "شخصي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)13:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أجازة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)14:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "واجب الحضور";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)15:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "معدات السفر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)16:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يحتاج للتحضير";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)17:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عيد ميلاد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)18:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عيد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)19:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "مكالمة هاتفية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)20:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // This id and the next each carry a single {0} after a fixed preposition.
                        // Only the argument changes between uses; for example, formatting this one
                        // with 5 gives "من 5".
                        return "من {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)21:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "إلى {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)22:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // A complete sentence ending in a period, with no placeholders. It is
                        // returned as is.
                        return "التاريخ الذي أدخلته يقع قبل تاريخ البدء.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)23:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // {0} comes first and is followed by a hyphen and a fixed word. Formatting
                        // with "Sales" gives "Sales - موعد". The next id uses the same layout with
                        // a different word.
                        return "{0} - موعد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)24:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "{0} - حدث";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)25:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // A fixed label with no placeholders.
                        return "بدون عنوان";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)26:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The square brackets are ordinary characters, because only braces have
                        // meaning in composite format strings. They show up exactly as written.
                        return "[قرائة فقط]";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)27:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 27, 94, 138, 145, 158 and 228 all return this same single word, each
                        // from a separate literal.
                        return "يوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)28:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يوم عطلة نهاية الأسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)29:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يوم من أيام الأسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)30:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 30 to 34 return ordinal words from first to last. The word returned
                        // for id 34 is also returned for id 248.
                        return "أوّل";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)31:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ثاني";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)32:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ثالث";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)33:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "رابع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)34:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "آخر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)35:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 35 and 36 return identical text, as do 37 and 38, 39 and 40, 41 and
                        // 42, 43 and 44, and 45 and 46. Each pair is still two separate literals,
                        // so a wording change must be made in both to keep them matching.
                        return "عدد الأيام غير صالح. الرجاء إدخال قيمة عدد صحيح موجب.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)36:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عدد الأيام غير صالح. الرجاء إدخال قيمة عدد صحيح موجب.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)37:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عدد الأسابيع غير صالح. الرجاء إدخال قيمة عدد صحيح موجب.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)38:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عدد الأسابيع غير صالح. الرجاء إدخال قيمة عدد صحيح موجب.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)39:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عدد الشهر غير صالح. الرجاء إدخال قيمة عدد صحيح موجب.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)40:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عدد الشهر غير صالح. الرجاء إدخال قيمة عدد صحيح موجب.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)41:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عدد السنوات غير صالح. الرجاء إدخال قيمة عدد صحيح موجب.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)42:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عدد السنوات غير صالح. الرجاء إدخال قيمة عدد صحيح موجب.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)43:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عدد التكرارات غير الصالحة. الرجاء إدخال قيمة عدد صحيح موجب.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)44:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عدد التكرارات غير الصالحة. الرجاء إدخال قيمة عدد صحيح موجب.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)45:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // {0} is the upper end of the allowed range. Formatting with 31 makes the
                        // message read from 1 to 31. The 1 is a digit typed into the text rather
                        // than a placeholder, so the lower end never changes with the arguments.
                        return "رقم اليوم غير صالح. الرجاء إدخال قيمة عدد صحيح من 1 إلى {0}.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)46:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "رقم اليوم غير صالح. الرجاء إدخال قيمة عدد صحيح من 1 إلى {0}.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)47:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // {0} sits before the Arabic word for day. Formatting with 30 puts 30 in
                        // that spot. The rest of the sentence is fixed.
                        return "بعض الأشهر لديها أقل من {0} يوم. بالنسبة لهذه الأشهر ، ستقع التكرارات في اليوم الأخير من الشهر.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)48:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // No placeholder. The sentence asks for at least one weekday and is
                        // returned as is.
                        return "لم يتم تحديد يوم. الرجاء تحديد يوم واحد على الأقل في الأسبوع.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)49:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // A fixed sentence with no placeholders.
                        return "تم حذف الموعد من قبل مستخدم آخر.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)50:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "فتح";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)51:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "افتح الموعد المحدد.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)52:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "طباعة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)53:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 53 and 65 both return this same word, from separate literals.
                        return "مسح";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)54:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "احذف الموعد (المواعيد) المحددة.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)55:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // A fixed label with no placeholders.
                        return "تحرير السلسلة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)56:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "استعادة الحالة الافتراضية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)57:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "موعد جديد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)58:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قم بإنشاء موعد جديد.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)59:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 59, 60 and 62 hold related labels with no placeholders.
                        return "حدث جديد كل يوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)60:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "موعد متكرر جديد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)61:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أنشئ موعدًا متكررًا جديدًا.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)62:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حدث متكرر جديد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)63:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حرر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)64:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تحرير تبعية الموعد.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)65:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "مسح";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)66:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حذف تبعية الموعد.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)67:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "اذهب إلى هذا اليوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)68:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "اذهب إلى اليوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)69:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قم بتغيير التاريخ المعروض في العرض الحالي إلى التاريخ الحالي.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)70:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "الذهاب إلى التاريخ ...";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)71:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "اعدادات اخرى...";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)72:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تخصيص العرض الحالي ...";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)73:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تخصيص مسطرة الوقت ...";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)74:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 74 to 80 are fixed minute labels with the number typed into the
                        // text. The number is not a placeholder, so what is shown depends only on
                        // which id is requested. The noun form changes between 10 and 15,
                        // following Arabic counting rules for 3–10 versus 11 and above, so a new
                        // label must use the form that fits its number. Ids 121 to 127 repeat
                        // these seven labels in the same order.
                        return "5 دقائق";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)75:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "6 دقائق";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)76:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "10 دقائق";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)77:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "15 دقيقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)78:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "20 دقيقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)79:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "30 دقيقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)80:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "60 دقيقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)81:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تغيير العرض إلى";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)82:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 82 to 86 name the views in the order day, work week, week, month and
                        // timeline. None of them has a placeholder.
                        return "عرض اليوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)83:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عرض أسبوع العمل";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)84:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عرض الأسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)85:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عرض الشهر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)86:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عرض الجدول الزمني";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)87:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 87 to 89 are grouping labels with no placeholders.
                        return "تجميع حسب لا شيء";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)88:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تجميع حسب الصنف";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)89:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تجميع حسب التاريخ";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)90:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 90 and 137 both return this same text, from separate literals.
                        return "عرض جانت";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)91:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "جداول زمنية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)92:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تعليقات على مقياس الوقت";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)93:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 93 to 98 return six time-unit words. Ids 144 to 149 return the same
                        // six words in the same order.
                        return "ساعة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)94:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)95:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)96:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "شهر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)97:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ربع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)98:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "سنة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)99:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "إظهار الوقت بصيغة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)100:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تغيير حالة الموعد المحدد.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)101:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 101 to 104 return four status words. Ids 128 to 131 return the same
                        // four words in the same order.
                        return "حر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)102:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "مشغول";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)103:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "مُتَردِّد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)104:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "خارج المكتب";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)105:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تسمية باسم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)106:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تغيير تسمية الموعد المحدد.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)107:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "لا أحد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)108:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "مهم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)109:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عمل";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)110:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "شخصي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)111:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أجازة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)112:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "واجب الحضور";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)113:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "معدات السفر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)114:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يحتاج للتحضير";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)115:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عيد ميلاد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)116:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عيد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)117:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "مكالمة هاتفية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)118:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 118 to 120 are single verbs with no placeholders.
                        return "يتحرك";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)119:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ينسخ";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)120:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يلغي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)121:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "5 دقائق";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)122:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "6 دقائق";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)123:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "10 دقائق";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)124:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "15 دقيقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)125:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "20 دقيقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)126:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "30 دقيقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)127:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "60 دقيقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)128:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)129:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "مشغول";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)130:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "مُتَردِّد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)131:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "خارج المكتب";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)132:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 132 to 136 are calendar labels with no placeholders.
                        return "تقويم اليوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)133:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تقويم أسبوع العمل";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)134:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تقويم الأسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)135:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تقويم الشهر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)136:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "التقويم الزمني";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)137:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عرض جانت";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)138:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)139:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أسبوع العمل";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)140:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)141:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "شهر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)142:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "الجدول الزمني";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)143:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "جانت";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)144:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ساعة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)145:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)146:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)147:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "شهر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)148:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ربع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)149:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "سنة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)150:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // A single Arabic letter with no placeholder. Ids 154, 157 and 160 also
                        // return single letters.
                        return "م";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)151:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 151 and 152 return the same singular word, and id 153 returns its
                        // plural. Ids 155/156, 158/159, 161/162, 163/164 and 165/166 are further
                        // singular and plural pairs. Which form appears depends only on which id
                        // is requested.
                        return "دقيقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)152:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "دقيقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)153:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "دقائق";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)154:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ح";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)155:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ساعة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)156:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ساعات";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)157:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "د";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)158:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)159:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أيام";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)160:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ث";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)161:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)162:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أسابيع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)163:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "شهر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)164:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "شهور";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)165:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "سنة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)166:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "سنين";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)167:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // {0} comes before the noun. Formatting with 1 gives "1 تذكير", and the
                        // next id formatted with 3 gives "3 تذكيرات". Both forms show up only if
                        // the caller requests the matching id.
                        return "{0} تذكير";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)168:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "{0} تذكيرات";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)169:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The colon and {0} follow the fixed label. Formatting with "09:00" gives
                        // the label, a colon, then 09:00.
                        return "وقت البدء: {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)170:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // {0} sits in the middle of the sentence. Formatting with 4 puts 4 between
                        // the verb and the noun.
                        return "تم تحديد {0} موعد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)171:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // {0} leads, followed by the fixed words. Formatting with "15 دقيقة"
                        // places that value first.
                        return "{0} قبل البدء";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)172:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // A complete sentence with no placeholders.
                        return "يتعارض الموعد الذي تم تحريره مع موعد آخر أو أكثر.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)173:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // No placeholders. This sentence and the next ask for a positive value.
                        return "تم تحديد قيمة غير صالحة لمدة الفاصل الزمني. الرجاء إدخال قيمة موجبة.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)174:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تم تحديد قيمة غير صالحة لوقت ما قبل تذكير الحدث. الرجاء إدخال قيمة موجبة.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)175:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Two placeholders in reading order. Formatting with "9:00" and "10:00"
                        // gives "من 9:00 إلى 10:00".
                        return "من {0} إلى {1}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)176:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Uses {0} and {1}, so at least two arguments are needed. It has the same
                        // opening word as the two ids below.
                        return "من {0} مقابل {1}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)177:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Uses {0}, {1} and {2}, so String.Format needs at least three arguments.
                        return "من {0} مقابل {1} {2}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)178:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Uses indexes 0, 1 and 3. String.Format needs at least four arguments,
                        // and the third argument is accepted but not shown.
                        return "من {0} مقابل {1} {3}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)179:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Four placeholders, 0 through 3, each used once. At least four arguments
                        // are required.
                        return "من {0} لـ {1} {2} {3}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)180:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Joins the first two arguments with one space. Formatting with "A" and
                        // "B" gives "A B".
                        return "{0} {1}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)181:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The placeholders appear in reverse order. Formatting with "A" and "B"
                        // gives "كل B A".
                        return "كل {1} {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)182:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Three placeholders in reverse order. Formatting with "A", "B" and "C"
                        // gives "كل C B A".
                        return "كل {2} {1} {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)183:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // {0} comes after the fixed phrase. This id and the next each take one
                        // argument.
                        return "كل يوم من أيام الأسبوع {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)184:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "نهاية كل أسبوع {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)185:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // No placeholders. Returned as is.
                        return "يوم غير محدد من الأسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)186:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Returns the first argument unchanged once formatted. For example,
                        // "Monday" gives "Monday".
                        return "{0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)187:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 186 to 192 join 1 to 7 arguments with the Arabic word for and. Each
                        // id expects one more argument than the one before it.
                        return "{0} و {1}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)188:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "{0} و {1} و {2}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)189:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Four items. Formatting with "A", "B", "C" and "D" gives "A و B و C و D".
                        return "{0} و {1} و {2} و {3}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)190:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "{0} و {1} و {2} و {3} و {4}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)191:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "{0} و {1} و {2} و {3} و {4} و {5}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)192:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Seven items, indexes 0 through 6. String.Format needs at least seven
                        // arguments.
                        return "{0} و {1} و {2} و {3} و {4} و {5} و {6}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)193:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Uses only indexes 3 and 0. At least four arguments must be supplied, and
                        // the second and third are not shown.
                        return "كل {3} {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)194:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Five placeholders in the order 1, 2, 3, 0, with a fixed word between {2}
                        // and {3}. Formatting with A, B, C, D and E gives "كل B C يوم D A". E is
                        // ignored.
                        return "كل {1} {2} يوم {3} {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)195:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Three placeholders in reading order after the fixed opening words.
                        return "من كل {0} {1} {2}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)196:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Uses indexes 3 and 0 only, so four arguments are needed, and the second
                        // and third are unused.
                        return "اليوم {3} {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)197:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Starts at index 1 and ends with {0}. Formatting with "A", "B" and "C"
                        // gives "B C A".
                        return "{1} {2} {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)198:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Uses indexes 3, 4 and 0, so at least five arguments are required.
                        return "كل {3} {4} {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)199:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Uses indexes 5, 6, 3 and 0. String.Format needs at least seven
                        // arguments, and the second, third and fifth are unused.
                        return "{5} {6} من {3} {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)200:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Uses indexes 3, 4, 1, 2 and 0 in that order, so at least five arguments
                        // are needed.
                        return "{3} {4} من كل {1} {2} {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)201:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Uses indexes 5, 6, 3, 1, 2 and 0, so at least seven arguments are
                        // required. Index 4 is the only one not shown.
                        return "{5} {6} من {3} كل {1} {2} {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)202:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // A fixed label with no placeholders.
                        return "طوال اليوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)203:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "من فضلك انظر أعلاه";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)204:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 204 to 210 are field labels whose colon is part of the literal. A
                        // caller that adds its own colon would show two.
                        return "موضوع:";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)205:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "موقع:";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)206:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يبدأ:";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)207:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "نهاية:";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)208:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عرض الوقت بصيغة:";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)209:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تكرار:";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)210:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "نمط التكرار:";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)211:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The parentheses are ordinary characters inside the literal. Ids 213, 223
                        // and 224 also return words in parentheses.
                        return "(لا أحد)";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)212:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Joins three arguments with single spaces. Formatting with "A", "B" and
                        // "C" gives "A B C".
                        return "{0} {1} {2}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)213:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "(أي)";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)214:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ديلي ستايل";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)215:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ستايل أسبوعي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)216:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 214 to 219 are style names with no placeholders.
                        return "النمط الشهري";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)217:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "نمط ثلاثي الطيات";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)218:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تفاصيل التقويم النمط";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)219:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "نمط المذكرة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)220:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "بالألوان الكاملة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)221:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 220 to 222 are color-mode labels with no placeholders.
                        return "مقياس رمادي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)222:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "اسود و ابيض";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)223:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "(لا يوجد)";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)224:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "(الجميع)";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)225:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The angle brackets are ordinary characters in a format string and are
                        // shown as written.
                        return "<تخصيص ...>";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)226:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // {0} comes before the fixed word, followed by a period and {1}.
                        // Formatting with 10 and "X" gives "10 نقطة. X".
                        return "{0} نقطة. {1}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)227:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // No placeholders. The sentence is returned as is.
                        return "يجب أن يكون تاريخ الانتهاء أكبر من تاريخ البدء أو مساويًا له";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)228:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)229:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)230:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "شهر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)231:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The 1 is part of the text, not a placeholder. Ids 232, 238 and 239
                        // follow the same layout with their own typed digits.
                        return "1 صفحة / شهر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)232:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "2 صفحة / شهر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)233:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The 0 is a digit typed into the sentence, not a format placeholder, so
                        // it is always shown as written.
                        return "يجب ألا تكون المدة أكبر من يوم وأكبر من 0";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)234:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "يجب أن يكون وقت الانتهاء أكبر من وقت البدء";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)235:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 235 to 237 are calendar labels with no placeholders.
                        return "التقويم اليومي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)236:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "التقويم الأسبوعي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)237:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "التقويم الشهري";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)238:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "1 صفحة / أسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)239:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "2 صفحة / أسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)240:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // One {0} after the fixed label and colon.
                        return "خيارات الطباعة: {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)241:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "المزيد من العناصر...";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)242:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // A fixed sentence with no placeholders.
                        return "لا توجد طابعات مثبتة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)243:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أولاً";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)244:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 243 to 248 are navigation labels with no placeholders.
                        return "الصفحة السابقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)245:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "سابق";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)246:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "التالي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)247:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "الصفحة التالية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)248:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "آخر";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)249:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 249 and 250 are a pair of opposite actions, each a fixed sentence.
                        return "زيادة عدد الأصناف المرئية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)250:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تقليل عدد الأصناف المرئية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)251:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "منطقة طوال اليوم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)252:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 252 to 256 are single labels with no placeholders.
                        return "تعيينات";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)253:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حالات التعيين";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)254:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "الرؤوس";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)255:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حكام الوقت";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)256:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "الخلايا";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)257:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تم تحديد قيمة غير صالحة للحجم.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)258:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تطبيق إعدادات الطابعة الحالية على جميع الأنماط؟";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)259:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Two fixed sentences in one literal, with no placeholders.
                        return "لا يمكن الطباعة ما لم يتم تحديد عنصر. حدد عنصرًا ، ثم حاول الطباعة مرة أخرى.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)260:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "كل الأصناف";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)261:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "الأصناف المرئية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)262:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "الأصناف الموجودة على الشاشة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)263:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "لا أحد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)264:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 264 and 265 are single words with no placeholders.
                        return "تاريخ";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)265:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أصناف";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)266:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ملف الإدخال غير صالح";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)267:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 267 to 272 are fixed frequency words.
                        return "يوميًا";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)268:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أسبوعي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)269:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "شهريا";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)270:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "سنوي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)271:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "بدقة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)272:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ساعيا";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)273:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تحذير!";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)274:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Keeps PrintTime in Latin script. The message has no placeholders.
                        return "من المستحيل احتواء إخراج الطباعة في صفحة واحدة باستخدام إعدادات الطباعة الحالية. الرجاء محاولة زيادة ارتفاع الصفحة أو تقليل الفاصل الزمني PrintTime.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)275:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // {0} is wrapped in literal quotes. Formatting with "Style1" shows Style1
                        // in quotes inside the sentence.
                        return "اسم النمط \"{0}\" موجود بالفعل. اكتب اسمًا آخر.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)276:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // One {0} wrapped in literal quotes.
                        return "التقويم \"{0}\" غير موجود.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)277:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "الموعد السابق";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)278:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 277 to 279 are fixed labels.
                        return "الموعد التالي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)279:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ميعاد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)280:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // One {0} after the fixed words. The next id adds a count in parentheses.
                        return "نسخة من {0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)281:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The parentheses around {0} are literal. Formatting with 2 and "M" gives
                        // "نسخة (2) من M".
                        return "نسخة ({0}) من {1}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)282:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // One {0} wrapped in literal quotes.
                        return "التعيين المطلوب للخاصية \"{0}\" مفقود.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)283:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // {1} appears before {0} in the text. Formatting with "Subject" and "Text"
                        // puts Text in the first set of quotes and Subject in the second.
                        return "عضو \"{1}\" مفقود في تعيين الخاصية \"{0}\".";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)284:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // One quoted {0} and a trailing colon that is part of the literal.
                        return "تعيين العضو \"{0}\" ليس فريدًا:";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)285:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Keeps RecurrenceInfo and Type in Latin script. The message has no
                        // placeholders.
                        return "لدعم التكرار ، يجب تعيين كل من RecurrenceInfo و Type members.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)286:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The \r\n puts the trailing label, with its colon, on a second line.
                        return "تعيينات غير صحيحة. هل تريد الاستمرار على أي حال؟\r\nتفاصيل:";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)287:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The \r\n puts {0} on its own line under the fixed sentence.
                        return "اسم حقل مخصص مكرر. راجع التعيينات:\r\n{0}";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)288:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "التعيينات صحيحة!";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)289:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 289 to 303 are fixed labels with no placeholders.
                        return "إعداد تعيينات المواعيد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)290:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "إعداد تعيينات الأصناف";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)291:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تعيينات تبعية الإعداد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)292:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تعديل تعيينات المواعيد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)293:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تعديل تعيينات الأصناف";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)294:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تعديل تعيينات تبعية المواعيد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)295:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "التحقق من صحة التعيينات";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)296:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "معالج التعيينات ...";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)297:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تحقق من التعيينات";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)298:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "إعداد تخزين المواعيد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)299:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "إعداد تخزين الأصناف";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)300:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "إعداد تبعية التخزين";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)301:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تعديل تخزين المواعيد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)302:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تعديل تخزين الأصناف";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)303:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تعديل موعد تخزين التبعية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)304:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 304 to 309 are two-sentence descriptions with no placeholders.
                        return "قم بالتبديل إلى عرض اليوم. العرض الأكثر تفصيلاً للمواعيد ليوم (أيام) محدد.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)305:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قم بالتبديل إلى طريقة عرض أسبوع العمل. عرض مفصل لأيام العمل في أسبوع معين.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)306:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قم بالتبديل إلى طريقة عرض الأسبوع. يرتب المواعيد لأسبوع معين في شكل مضغوط.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)307:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قم بالتبديل إلى طريقة عرض الشهر (عدة أسابيع). عرض التقويم مفيد للخطط طويلة الأجل.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)308:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قم بالتبديل إلى طريقة عرض المخطط الزمني. يرسم المواعيد فيما يتعلق بالوقت.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)309:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قم بالتبديل إلى طريقة عرض جانت. عرض إدارة المشروع الذي يوضح المواعيد وتبعياتها فيما يتعلق بالوقت.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)310:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 310 to 312 are fixed sentences.
                        return "فك تجميع المواعيد.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)311:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تعيينات المجموعة حسب التاريخ.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)312:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تعيينات المجموعة حسب الصنف.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)313:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ملف تقويم الإنترنت غير صالح";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)314:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "لا يمكن استيراد بعض المواعيد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)315:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "الى الوراء";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)316:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "إلى الأمام";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)317:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 317 and 318 form a pair of fixed sentences.
                        return "التراجع في الوقت المناسب كما هو مقترح في العرض الحالي.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)318:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تقدم في الوقت المناسب كما هو مقترح في العرض الحالي.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)319:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تكبير";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)320:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تصغير";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)321:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قم بإجراء توسيع النطاق لعرض المحتوى بمزيد من التفاصيل.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)322:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قم بإجراء تصغير لعرض نظرة أوسع للعرض.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)323:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قسّم الموعد المحدد إلى قسمين عن طريق سحب خط التقسيم.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)324:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ينقسم";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)325:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Keeps a Latin prefix and one {0} before the colon.
                        return "DX. {0}: إعداد تقارير المجدول";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)326:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ضوابط المجدول";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)327:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "لم يتم تعيين عنصر تحكم TimeCells المطلوب";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)328:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "لم يتم تعيين مكون العرض المطلوب";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)329:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ستفقد أي استثناءات مرتبطة بهذا الموعد المتكرر. يتابع؟";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)330:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "خلق التبعية بين المواعيد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)331:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "خلق التبعية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)332:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 332 to 335 each keep a two-letter Latin abbreviation in literal
                        // parentheses.
                        return "النهاية إلى البداية (FS)";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)333:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "من البداية إلى البداية (SS)";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)334:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "من النهاية إلى النهاية (FF)";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)335:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "من البداية إلى النهاية (SF)";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)336:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 336 to 339 are fixed single words.
                        return "دائماً";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)337:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "آلي";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)338:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عاجز";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)339:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أبداً";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)340:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 340 to 345 are labels paired with descriptions, with no
                        // placeholders.
                        return "معاينة قبل الطباعة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)341:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "معاينة الصفحات وإجراء التغييرات عليها قبل الطباعة.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)342:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "طباعة سريعة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)343:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "أرسل الجدول مباشرة إلى الطابعة الافتراضية دون إجراء تغييرات.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)344:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "اعداد الصفحة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)345:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تخصيص مظهر الصفحة وتكوين خيارات الطباعة المختلفة.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)346:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تغيير مقياس الوقت.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)347:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ساعات العمل";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)348:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عرض ساعات العمل فقط في التقويم.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)349:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "ضغط عطلة نهاية الأسبوع";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)350:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عرض السبت والأحد مضغوطين في عمود واحد.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)351:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "الارتفاع التلقائي للخلية";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)352:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "قم بتمكين خلية زمنية لضبط حجمها تلقائيًا لتلائم المواعيد التي تحتوي عليها.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)353:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تكرار";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)354:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "اجعل الموعد المحدد متكررًا ، أو قم بتحرير نمط التكرار.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)355:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "تذكير";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)356:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "اختر متى يتم تذكيرك بالموعد المحدد.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)357:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "لا أحد";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)358:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حدد عرض العمود بالبكسل للمقياس الأساسي.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)359:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "عرض النطاق";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)360:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "فتح";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)361:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // The file extension appears inside literal parentheses. The literal has
                        // no placeholders.
                        return "استيراد جدول من ملف (.ics).";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)362:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حفظ";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)363:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "احفظ جدولاً في ملف (ics.).";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)364:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "انطباق على الخلايا";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)365:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حدد وضع الانجذاب لعرض المواعيد داخل خلايا الوقت.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)366:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "التكرار المفتوح";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)367:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "افتح مكان انعقاد هذا الاجتماع.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)368:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "سلسلة مفتوحة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)369:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "افتح سلسلة الاجتماعات هذه.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)370:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        // Ids 370 and 371 differ only by the final period, as do ids 372 and 373.
                        return "حدوث الحذف";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)371:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حدوث الحذف.";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)372:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حذف السلسلة";

                    }
                    return base.GetLocalizedString(id);
				case (SchedulerStringId)373:
                    if (LoginLanguage.Instance.UseLanguageEnum == E_Language.Arabic)
                    {
                        return "حذف السلسلة.";

                    }
                    return base.GetLocalizedString(id);
				// Reached for any id with no case above, whatever the language setting. Those ids
				// always get the base class text, even when Arabic is selected.
				default:
					return base.GetLocalizedString(id);
			}
		}
	}
}
