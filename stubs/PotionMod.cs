// Stand-in for the potion mod: gives a random potential, held or not.
using Verse;

namespace CN.MoreUsefulInjection
{
    public class IngestionOutcomeDoer_GiveRandomPotential
    {
        private static readonly string[] potentials = { "Gunstorm", "Worldbreaker", "Artificer", "Immortal", "Singularity" };

        public virtual void DoIngestionOutcomeSpecial(Pawn pawn, Thing ingested, int ingestAmount) =>
            pawn.health.AddHediff(HediffDef.Named("MU_Potential_" + potentials.RandomElement()), null, null, null);
    }
}
