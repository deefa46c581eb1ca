/*
 * Builds colon-separated event names from a category prefix, gameplay or monetization, followed by
 * an action and the caller's identifiers. The strings are only returned, and callers pass them to
 * an analytics event method. string.Format inserts arguments verbatim, so a colon inside an
 * identifier adds an extra segment and a null argument becomes an empty segment.
 */
namespace RenriNex.Platform.Analytics
{
    public static class EventHelper
    {
        /// <summary>
        /// These prefixes are shared by the formatted names below, and changing one renames every
        /// event in that category.
        /// </summary>
        const string Gameplay = "gameplay";
        const string Monetization = "monetization";

        public static string ShowAd()
        {
            return string.Format("{0}:ad_watched", Monetization);
        }

        public static string SceneLoad(string sceneName)
        {
            return string.Format("{0}:ad_watched:{1}", Monetization, sceneName);
        }

        public static string VkLogin()
        {
            // Returned as a literal, without either category prefix.
            return "account:vk";
        }

        public static string FailLevel(string mission, string hero)
        {
            // For example, FailLevel("m3", "archer") returns "gameplay:fail:m3:archer"; the start,
            // complete and restart builders share this shape.
            return string.Format("{0}:fail:{1}:{2}", Gameplay, mission, hero);
        }

        public static string CompleteLevel(string mission, string hero)
        {
            return string.Format("{0}:complete:{1}:{2}", Gameplay, mission, hero);
        }

        public static string StartLevel(string mission, string hero)
        {
            return string.Format("{0}:start:{1}:{2}", Gameplay, mission, hero);
        }

        public static string RestartLevel(string mission, string hero)
        {
            return string.Format("{0}:restart:{1}:{2}", Gameplay, mission, hero);
        }

        public static string Death(string chapter, string quest, string mission, string enemy)
        {
            // For example, Death("c1", "q2", "m3", "wolf") returns "gameplay:death:m3:wolf".
            return string.Format("{0}:death:{1}:{2}", Gameplay, mission, enemy);
        }

        public static string DeathFallDown(string mission, string enemy,
                                           string source, string dest)
        {
            // Extends the death shape with two more segments, so DeathFallDown("m3", "wolf", "a",
            // "b") returns "gameplay:death:m3:wolf:a:b".
            return string.Format("{0}:death:{1}:{2}:{3}:{4}", Gameplay, mission, enemy, source, dest);
        }

        public static string Promocode()
        {
            return string.Format("{0}:code", Monetization);
        }

        public static string Exchange()
        {
            return string.Format("{0}:exchange", Monetization);
        }

        public static string SkillUnlock(string skill)
        {
            // For example, SkillUnlock("dash") returns "gameplay:skills:learned:dash"; the
            // collection and achievement builders follow the same pattern.
            return string.Format("{0}:skills:learned:{1}", Gameplay, skill);
        }

        public static string Collection(string collection)
        {
            return string.Format("{0}:collections:found:{1}", Gameplay, collection);
        }

        public static string Achievement(string achievement)
        {
            return string.Format("{0}:achievements:unlocked:{1}", Gameplay, achievement);
        }

        public static string Potion(string chapter, string quest, string mission, string potion)
        {
            // The potion name comes before the mission, so Potion("c1", "q2", "m3", "heal")
            // returns "gameplay:potions_used:heal:m3".
            return string.Format("{0}:potions_used:{1}:{2}", Gameplay, potion, mission);
        }

        public static string ResurrectionAd(string chapter, string quest, string mission)
        {
            return string.Format("{0}:ressurection:ad:{1}:", Gameplay, mission);
        }

        public static string ResurrectionMoney(string chapter, string quest, string mission)
        {
            return string.Format("{0}:ressurection:money:{1}", Gameplay, mission);
        }

        public static string UseSuperSkill(string chapter, string quest, string mission, string skill)
        {
            return string.Format("{0}:skills:used:{1}", Gameplay, skill);
        }

        public static string UseCombo(string chapter, string quest, string mission)
        {
            return string.Format("{0}:skills:used:combo", Gameplay);
        }

        public static string Chest(string chapter, string quest, string mission, string chest)
        {
            // The chest name comes before the mission, so Chest("c1", "q2", "m3", "gold") returns
            // "gameplay:chests_found:gold:m3".
            return string.Format("{0}:chests_found:{1}:{2}", Gameplay, chest, mission);
        }
    }
}
