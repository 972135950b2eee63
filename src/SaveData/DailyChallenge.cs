/*
 * One daily challenge: progress toward a required count and the reward it grants, with two nested
 * enums naming the kinds of challenge and reward.
 */
namespace SaveData
{
    public class DailyChallenge
    {
        public int id { get; set; }
        public int totalRequired { get; set; }
        public int completedSoFar { get; set; }
        public int rewardBonus { get; set; }
        public string rewardItem { get; set; }
        public ChallengeType type { get; set; }
        public RewardType rewardType { get; set; }

        /// <summary>
        /// Nested, so outside code names these DailyChallenge.ChallengeType and
        /// DailyChallenge.RewardType.
        /// </summary>
        public enum ChallengeType
        {
            Kill,
            SuperKill,
            UndeadKill,
            UndeadSuperKill,
            SkillKill,
            Clear,
            KillWithoutBeingHit
        }

        public enum RewardType
        {
            Bonus,
            RandomItem,
            SpecificItem
        }
    }
}
