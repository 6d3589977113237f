using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The modes offered, and playing one: a deck is chosen, the mode's price is paid, then the run
/// starts.
/// </summary>
public class ModeManager : AutoSingleton<ModeManager> {
	/// <summary>
	/// Every mode of the table, the "normal" one first.
	/// </summary>
	public List<ModeStatus> GetModeStatuses() {
		return Databases.ModeDB.GetConfigs().OrderBy(c => c.ModeID != "normal").Select(c => new ModeStatus(c)).ToList();
	}

	public void Play(ModeStatus modeStatus) {
		PopupLoadouts popup = MetroMenuPage.Create<PopupLoadouts>().SetupSelectDeck(slot => AutoSingleton<LootManager>.Instance.Expense(modeStatus.ModeConfig.Price, delegate {
			MineRun.Start(modeStatus.ModeConfig.GameConfigurator, slot);
		}, MetroSkin.HandleCantAfford));
		AutoSingleton<MetroMenuStack>.Instance.Push(popup, MetroAnimation.popup);
	}
}
