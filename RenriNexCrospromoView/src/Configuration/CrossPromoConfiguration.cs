/*
 * Holds the cross-promo view's settings as public fields with defaults, plus per-locale area names
 * and UI strings keyed by CrossPromoLocale. The read-only properties at the bottom resolve the
 * active locale on every read, so changing Locale switches all four strings at once. StartScene
 * reads StartSceneAreaName to request its area from the backend, ContentScale to shrink the
 * returned tile size, and UseParental to decide whether a tile click goes through the parental
 * step first.
 */
using RenriNex.CrospromoView.Core.Models;
using System.Collections.Generic;

namespace RenriNex.CrospromoView.Configuration
{
    public class CrossPromoConfiguration
    {
        public CrossPromoLocale Locale = CrossPromoLocale.Ru;
        /// <summary>
        /// Locale must name a key present here, because the properties below index this dictionary
        /// directly and a missing key throws KeyNotFoundException.
        /// </summary>
        public Dictionary<CrossPromoLocale, CrossPromoLocaleConfiguration> Locales = new Dictionary<CrossPromoLocale, CrossPromoLocaleConfiguration> {
            {
                CrossPromoLocale.Ru, new CrossPromoLocaleConfiguration {
                    StartSceneAreaName = "_universalCrossPromoStartupListIOS",
                    CrossPromoSceneAreaName = "_universalCrossPromoListIOS",
                    ParentalMessage = "родительский контроль",
                    LoadingError = "ошибка загрузки",
                }
            },
            {
                CrossPromoLocale.En, new CrossPromoLocaleConfiguration {
                    StartSceneAreaName = "_universalCrossPromoStartupListIOS_en",
                    CrossPromoSceneAreaName = "_universalCrossPromoListIOS_en",
                    ParentalMessage = "Parental control",
                    LoadingError = " Loading error",
                }
            },
        };
        /// <summary>
        /// Multiplier applied to the backend area's width and height; with the default 0.5 a 256 by
        /// 256 area becomes a 128 by 128 tile.
        /// </summary>
        public float ContentScale = 0.5f;
        public bool UseParental = true;
        public bool CrossPromoSceneCloneResponse = true;
        public bool EmulateDownloadErrors;

        public float CrossPromoSceneWidth = 768;
        public float CrossPromoSceneYOffset = 20;
        public float CrossPromoSceneXOffset = 0;
        public CrossPromoSceneAlign CrossPromoSceneAlign = CrossPromoSceneAlign.Center;

        /// <summary>
        /// Arithmetic prompts, each with five answer strings and the expected answer held in
        /// CorrectAnswer.
        /// </summary>
        public Question[] Questions = new Question[] {
            new Question {
                Text = "2 + 2 = ?",
                Answers = new[] {
                    "3", "4", "5", "6", "7"
                },
                CorrectAnswer = "4"
            },
            new Question {
                Text = "2 + 1 = ?",
                Answers = new[] {
                    "1","2", "3", "4", "5"
                },
                CorrectAnswer = "3"
            },
            new Question {
                Text = "3 + 2 = ?",
                Answers = new[] {
                    "5", "6", "7","8", "9"
                },
                CorrectAnswer = "5"
            },
            new Question {
                Text = "1 + 5 = ?",
                Answers = new[] {
                    "2", "3", "2","5", "6"
                },
                CorrectAnswer = "6"
            },


            new Question {
                Text = "4 + 3 = ?",
                Answers = new[] {
                    "4", "5", "6", "7","8"
                },
                CorrectAnswer = "7"
            },
        };

        public string StartSceneAreaName
        {
            get
            {
                return Locales[Locale].StartSceneAreaName;
            }
        }

        public string CrossPromoSceneAreaName
        {
            get
            {
                return Locales[Locale].CrossPromoSceneAreaName;
            }
        }

        public string ParentalMessage
        {
            get
            {
                return Locales[Locale].ParentalMessage;
            }
        }

        public string LoadingError
        {
            get
            {
                return Locales[Locale].LoadingError;
            }
        }
    }
}
