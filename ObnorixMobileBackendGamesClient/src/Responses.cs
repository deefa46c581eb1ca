/*
 * Data shapes exchanged with the backend: a base reply with an error text and success flag, a loot
 * update reply that adds the user's loot list, a loot id and amount pair, and a request that
 * carries quest and mission keys with difficulties, a sync reason and per-key integer usage
 * changes.
 */
namespace Obnorix.Mobile.Backend.Games.Client
{
    using System.Collections.Generic;

    using Obnorix.Mobile.Backend.Games.Domain;
    using Obnorix.Mobile.Backend.Games.Domain.PublicData;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public class BasicResponse
    {
        public string Error { get; set; }

        public bool Succeded { get; set; }
    }

    public class UserItemsUpdateStateReponse : BasicResponse
    {
        public UserLoot[] UserLoots { get; set; }
    }

    public class TransactionLoot
    {
        public int LootId { get; set; }

        public int Amount { get; set; }
    }

    public class UserItemsUpdateStateRequest
    {
        public string QuestKey { get; set; }

        public string QuestDifficultyKey { get; set; }

        public string MissionKey { get; set; }

        public string MissionDifficultyKey { get; set; }

        public GameplaySyncReason Reason { get; set; }

        public Dictionary<string, int> LootUsageDelta { get; set; }
    }
}
