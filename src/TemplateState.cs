/*
 * A state that passes activate, update and deactivate to its base class and adds no behaviour.
 */
using System;


[System.Serializable]
public class TemplateState : StateBase
{
	public TemplateState()
	{
	}

	public override void OnActivate(object param)
	{
		base.OnActivate(param);
	}

	public override void OnDeactivate()
	{
		base.OnDeactivate();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

}
