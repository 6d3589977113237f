using System.Linq;

/// <summary>
/// The run's page over the mine (the HUD): the depth, the mission and what the run has gained,
/// kept up to date; the back key ends the run.
/// </summary>
public class MenuRun : MetroMenuPage
{
	public MenuRun Setup(MineRun run)
	{
		MetroLayout vl = MetroLayout.Create(Direction.vertical);
		Add(vl);
		vl.Add(MetroLabelTimer.Create(() => string.Format("txt_runDepth".Localize(), run.Meters)));
		vl.Add(MetroLabelTimer.Create(() => MissionText(run.Mission)));
		vl.Add(MetroLabelTimer.Create(() => string.Format("txt_runGains".Localize(), run.Gains.Count == 0 ? "-" : string.Join(", ", run.Gains.Select(g => g.Value + " " + g.Key.Title.Localize())))));
		_onBackKey = run.End;
		ActivateEscapeKeyHandling();
		return this;
	}

	private static string MissionText(Mission m)
	{
		if (m == null)
		{
			return "txt_runNoMission".Localize();
		}
		string key = m is MissionGather ? "txt_runMissionGather" : "txt_runMissionDestroy";
		OreReward ore = m.Reward as OreReward;
		string reward = (ore != null ? ore.Inventory.Amount + " " : "") + m.Reward.GetTitle().Localize();
		return string.Format(key.Localize(), m.Goal, string.Join("/", m.Targets), m.Count, reward);
	}
}
