/*
 * A StateBase with no overrides; StateManager selects states by exact type.
 */
using System;


[System.Serializable]
public class MenuState : StateBase
{
}
