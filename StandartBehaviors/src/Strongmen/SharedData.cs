/*
 * Static, process-wide counters for the current level and for lifetime achievement progress. Reset
 * zeroes the per-level fields and then calls Load; Load and Save move three lifetime counters to
 * and from the data package's variables. Each lifetime setter unlocks a platform achievement
 * whenever its counter is set at or above a threshold. The unlock call therefore repeats on each
 * later set at or above that threshold, including the set done by Load.
 */
using RenriNex.Objects.Models;
using RenriNex.Platform;

namespace StandartBehaviors.Strongmen
{
    public static class SharedData
    {
	    public static float LevelTime = 0;
	    public static float LevelCoinsCount;
	    public static int LevelPiratesCount;
	    public static int LevelPiratesKilled;

	    private static int _failsCounter;
	    private static int _piratesKilled;
	    private static int _barricadesDestroyed;
	    private static int _trapsDamaged;

	    public static int PiratesKilled
	    {
		    get { return _piratesKilled; }
		    set
		    {
			    _piratesKilled = value;
				if(_piratesKilled >= 50)
					PlatformFacade.GameService.UnlockAchievement("strongman");
		    }
	    }

	    public static int BarricadesDestroyed
	    {
		    get { return _barricadesDestroyed; }
		    set
		    {
			    _barricadesDestroyed = value;
				if(_barricadesDestroyed >= 50)
					PlatformFacade.GameService.UnlockAchievement("destroyer");
		    }
	    }

	    public static int TrapsDamaged
	    {
		    get { return _trapsDamaged; }
		    set
		    {
			    _trapsDamaged = value;
				if(_trapsDamaged >= 10)
					PlatformFacade.GameService.UnlockAchievement("haste");
		    }
	    }

	    public static int FailsCounter
	    {
		    get { return _failsCounter; }
		    set
		    {
				_failsCounter = value;
				if(_failsCounter >= 10)
					PlatformFacade.GameService.UnlockAchievement("unlacky");
		    }
	    }
		
        public static void Reset(DataPackage package)
        {
            LevelTime = 0;
            LevelCoinsCount = 0;
            LevelPiratesCount = 0;
            LevelPiratesKilled = 0;
            
            Load(package);
        }

		public static void Load(DataPackage package)
	    {
		    var trapsDamaged = package.GetVariable("traps_damaged");
		    var piratesKilled = package.GetVariable("pirates_killed");
		    var barricadesDestroyed = package.GetVariable("barricades_destroyed");

		    // A stored value counts only when it is boxed as int; any other value, such as null,
		    // sets the counter to 0 through its setter.
		    if ( trapsDamaged is int )
				TrapsDamaged = (int) trapsDamaged;
		    else
			    TrapsDamaged = 0;

		    if(piratesKilled is int)
				PiratesKilled = (int) piratesKilled;
		    else
			    PiratesKilled = 0;

		    if(barricadesDestroyed is int)
			    BarricadesDestroyed = (int) barricadesDestroyed;
		    else
			    BarricadesDestroyed = 0;
	    }

	    /// <summary>
	    /// Writes the three counters back and persists them; FailsCounter is not among the saved
	    /// values.
	    /// </summary>
	    public static void Save(DataPackage package)
	    {
			package.SetVariable("traps_damaged", TrapsDamaged);
			package.SetVariable("pirates_killed", PiratesKilled);
			package.SetVariable("barricades_destroyed", BarricadesDestroyed);
			package.SaveVariables();
	    }
    }
}
