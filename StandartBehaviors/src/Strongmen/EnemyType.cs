/*
 * Enumerates enemy kinds; only None is declared, with value zero.
 */
using RenriNex.Objects;

namespace StandartBehaviors.Strongmen
{
    public	enum EnemyType
	{
        None,
    }
}
