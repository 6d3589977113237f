using System.Linq;

/// <summary>
/// The run's page over the mine (the HUD): the depth, the mission and what the run has gained,
/// kept up to date; the back key ends the run.
/// </summary>
public class MenuRun : MetroMenuPage
{
	public MenuRun Setup(MineRun run)
	{
		MetroLayout layout = MetroLayout.Create(Direction.vertical);
		Add(layout);
		layout.Add(MetroLabelTimer.Create(() => string.Format("txt_runDepth".Localize(), run.Meters)));
		layout.Add(MetroLabelTimer.Create(() => MissionText(run.Mission)));
		layout.Add(MetroLabelTimer.Create(() => string.Format("txt_runGains".Localize(), run.Gains.Count == 0 ? "-" : string.Join(", ", run.Gains.Select(g => g.Value + " " + g.Key.Title.Localize())))));
		_onBackKey = run.End;
		ActivateEscapeKeyHandling();
		return this;
	}

	private static string MissionText(Mission mission)
	{
		if (mission == null)
		{
			return "txt_runNoMission".Localize();
		}
		string key = mission is MissionGather ? "txt_runMissionGather" : "txt_runMissionDestroy";
		OreReward ore = mission.Reward as OreReward;
		string reward = (ore != null ? ore.Inventory.Amount + " " : "") + mission.Reward.GetTitle().Localize();
		return string.Format(key.Localize(), mission.Goal, string.Join("/", mission.Targets), mission.Count, reward);
	}
}
