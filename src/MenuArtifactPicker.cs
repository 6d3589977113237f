/*
 * A popup that lists the player's artifacts by collection in a vertical slider inside a clipped
 * viewport, and reports the chosen one through a callback. CreateArtifactSlider splits the
 * collections into complete and incomplete groups and sorts each group by descending weight.
 * AddArtifactsToSlider then adds one row per collection that holds an item with a positive amount.
 * Picking an artifact opens a confirmation alert. Confirming pops the alert and this picker, then
 * passes a single-unit Inventory of that item to the callback.
 */
using System;
using System.Collections.Generic;

public class MenuArtifactPicker : MetroPopupPage
{
    public MenuArtifactPicker Setup(Action<Inventory> onArtifactSelected, Dictionary<CollectionConfig, List<Inventory>> inventory)
    {
        CreateLayout(onArtifactSelected, inventory);
        return this;
    }

    private void CreateLayout(Action<Inventory> onArtifactSelected, Dictionary<CollectionConfig, List<Inventory>> inventory)
    {
        // init popup menu
        SetStyle(MetroStyle.DefaultWithBackground);
        AddPopupCloseButton();

        MetroLayout mainLayout = MetroLayout.Create(new MetroStyleFramed(4.0f), Direction.vertical);
        Add(mainLayout);

        MetroLabel titleMenu = MetroLabel.Create("txt_factorySelectArtifact");
        mainLayout.Add(titleMenu);

        MetroViewport viewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer1);
        viewport.SetMass(9.0f);
        mainLayout.Add(viewport);

        MetroWidget sliderContent = CreateArtifactSlider(onArtifactSelected, inventory);
        viewport.Add(sliderContent);
    }

    private MetroWidget CreateArtifactSlider(Action<Inventory> onArtifactSelected, Dictionary<CollectionConfig, List<Inventory>> inventory)
    {
        MetroSlider slider = MetroSlider.Create(Direction.vertical, 3.5f);

        // if player has done any collections, display available collections
        if (inventory.Count > 0)
        {
            // A collection goes into the complete group when GetRedeemAmountRequired is negative;
            // a value of zero or more puts it in the incomplete group.
            List<CollectionConfig> incompleteCollectionsSorted = new List<CollectionConfig>();
            List<CollectionConfig> completeCollectionsSorted = new List<CollectionConfig>();

            foreach (CollectionConfig collection in inventory.Keys)
            {
                if (AutoSingleton<CollectionManager>.Instance.GetRedeemAmountRequired(collection.CollectionID) < 0)
                {
                    completeCollectionsSorted.Add(collection);
                }
                else
                {
                    incompleteCollectionsSorted.Add(collection);
                }
            }

            // Descending sort by sorting weight
            completeCollectionsSorted.Sort((CollectionConfig a, CollectionConfig b) => { return b.Weight - a.Weight; });
            // The comparers return b.Weight - a.Weight, so higher weights come first. For example,
            // comparing a=5 with b=2 gives -3, so 5 sorts before 2. List.Sort is unstable, so
            // equal weights keep no guaranteed order.
            incompleteCollectionsSorted.Sort((CollectionConfig a, CollectionConfig b) => { return b.Weight - a.Weight; });

            // The completed header appears only when that group has at least one collection. The
            // incomplete header is added in every case, even when its group is empty.
            if (completeCollectionsSorted.Count > 0)
            {
                MetroLabel completeHeader = MetroLabel.Create("txt_factoryCompletedCollections");
                completeHeader.SetAlignment(MetroAlign.Left);
                // Left-aligned with a 0.5 offset on x; the incomplete header below uses the same
                // settings.
                completeHeader.SetOffset(new UnityEngine.Vector3(0.5f, 0, 0));
                completeHeader.SetMass(0.5f);
                slider.Add(completeHeader);
                AddArtifactsToSlider(slider, inventory, completeCollectionsSorted, onArtifactSelected);
            }

            MetroLabel incompleteHeader = MetroLabel.Create("txt_factoryIncompleteCollections");
            incompleteHeader.SetAlignment(MetroAlign.Left);
            incompleteHeader.SetOffset(new UnityEngine.Vector3(0.5f, 0, 0));
            incompleteHeader.SetMass(0.5f);
            slider.Add(incompleteHeader);
            AddArtifactsToSlider(slider, inventory, incompleteCollectionsSorted, onArtifactSelected);
        }
        // if player hasn't done any collections
        else
        {
            // Reached only when the dictionary has no collections at all. A dictionary whose lists
            // hold only zero-amount items still takes the branch above and shows headers with no
            // rows.
            slider.Add(MetroLabel.Create("txt_otherEmptyMuseum"));
        }

        return slider;
    }

    // does not sort, collections must be sorted before being passed as param
    private void AddArtifactsToSlider(MetroWidget slider, Dictionary<CollectionConfig, List<Inventory>> inventory, List<CollectionConfig> sorted, Action<Inventory> onArtifactSelected)
    {
        // row goes to MetroStyleRow and advances only when a row is actually added. It restarts at
        // 0 on each call, so the complete and incomplete groups number their rows separately.
        int row = 0;

        foreach (CollectionConfig collection in sorted)
        {
            // Collections whose items all have Amount 0 or less are skipped, so no empty row is
            // created.
            if (inventory[collection].Find(i => i.Amount > 0) != null)
            {
                MetroLayout artifactRow = MetroLayout.Create(new MetroStyleRow(row), Direction.horizontal);
                foreach (Inventory artifact in inventory[collection])
                {
                    if (artifact.Amount > 0)
                    {
                        MetroButton button = MetroButton.Create(MetroStyle.Transparent);
                        
                        WidgetInventory artifactWidget = WidgetInventory.Create(artifact, 3.0f, Direction.vertical);
                        button.Add(artifactWidget);

                        // C# gives each foreach iteration its own artifact variable, so every
                        // button's handler refers to its own artifact.
                        button.OnButtonClicked += () =>
                        {
                            MetroPopupAlert popup = MetroMenuPage.Create<MetroPopupAlert>().Setup("txt_factoryConfirmArtifactTitle","txt_factoryConfirmArtifactMsg", "txt_otherOK", true, true);
                            popup.OnActionButton1Clicked += () =>
                            {
                                // Two pops run before the callback: the first closes the
                                // confirmation alert and the second closes this picker.
                                AutoSingleton<MetroMenuStack>.Instance.Pop();
                                AutoSingleton<MetroMenuStack>.Instance.Pop();
                                // A new Inventory with amount 1 of the item is passed rather than
                                // the owned stack, so the callback gets one unit however many are
                                // owned.
                                onArtifactSelected(new Inventory(artifact.LootItem, 1));
                            };

                            AutoSingleton<MetroMenuStack>.Instance.Push(popup);
                        };

                        artifactRow.Add(button);
                    }
                }
                slider.Add(artifactRow);
                ++row;
            }
        }
    }
}
