using System;
using System.Collections.Generic;

public class MenuArtifactPicker : MetroPopupPage
{
    public MenuArtifactPicker Setup(Action<Inventory> OnArtifactSelected, Dictionary<CollectionConfig, List<Inventory>> inventory)
    {
        CreateLayout(OnArtifactSelected, inventory);
        return this;
    }

    private void CreateLayout(Action<Inventory> OnArtifactSelected, Dictionary<CollectionConfig, List<Inventory>> inventory)
    {
        // init popup menu
        SetStyle(MetroStyle.DefaultWithBackground);
        AddPopupCloseButton();

        MetroLayout menus = MetroLayout.Create(new MetroStyleFramed(4.0f), Direction.vertical);
        Add(menus);

        MetroLabel titleMenu = MetroLabel.Create("txt_factorySelectArtifact");
        menus.Add(titleMenu);

        MetroViewport viewport = MetroViewport.Create(MetroStyle.ViewportMaskBeige, MetroSkin.ClippedGUILayer1);
        viewport.SetMass(9.0f);
        menus.Add(viewport);

        MetroWidget sliderContent = CreateArtifactSlider(OnArtifactSelected, inventory);
        viewport.Add(sliderContent);
    }

    private MetroWidget CreateArtifactSlider(Action<Inventory> OnArtifactSelected, Dictionary<CollectionConfig, List<Inventory>> inventory)
    {
        MetroSlider slider = MetroSlider.Create(Direction.vertical, 3.5f);

        // if player has done any collections, display available collections
        if (inventory.Count > 0)
        {
            List<CollectionConfig> incompleteCollectionsSorted = new List<CollectionConfig>();
            List<CollectionConfig> completeCollectionsSorted = new List<CollectionConfig>();

            foreach (CollectionConfig collection in inventory.Keys)
            {
                // A negative required amount places the collection under completed; zero or more
                // counts as incomplete.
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
            incompleteCollectionsSorted.Sort((CollectionConfig a, CollectionConfig b) => { return b.Weight - a.Weight; });

            if (completeCollectionsSorted.Count > 0)
            {
                MetroLabel CompleteHeader = MetroLabel.Create("txt_factoryCompletedCollections");
                CompleteHeader.SetAlignment(MetroAlign.Left);
                CompleteHeader.SetOffset(new UnityEngine.Vector3(0.5f, 0, 0));
                CompleteHeader.SetMass(0.5f);
                slider.Add(CompleteHeader);
                AddArtifactsToSlider(slider, inventory, completeCollectionsSorted, OnArtifactSelected);
            }

            MetroLabel IncompleteHeader = MetroLabel.Create("txt_factoryIncompleteCollections");
            IncompleteHeader.SetAlignment(MetroAlign.Left);
            IncompleteHeader.SetOffset(new UnityEngine.Vector3(0.5f, 0, 0));
            IncompleteHeader.SetMass(0.5f);
            slider.Add(IncompleteHeader);
            AddArtifactsToSlider(slider, inventory, incompleteCollectionsSorted, OnArtifactSelected);
        }
        // if player hasn't done any collections
        else
        {
            slider.Add(MetroLabel.Create("txt_otherEmptyMuseum"));
        }

        return slider;
    }

    // does not sort, collections must be sorted before being passed as param
    private void AddArtifactsToSlider(MetroWidget slider, Dictionary<CollectionConfig, List<Inventory>> inventory, List<CollectionConfig> sorted, Action<Inventory> OnArtifactSelected)
    {
        int row = 0;

        foreach (CollectionConfig collection in sorted)
        {
            // Collections with no item of positive amount get no row, so row indexes stay
            // consecutive for the rows shown.
            if (inventory[collection].Find(i => i.Amount > 0) != null)
            {
                MetroLayout herosLayout = MetroLayout.Create(new MetroStyleRow(row), Direction.horizontal);
                foreach (Inventory equipment in inventory[collection])
                {
                    // Copied into a local so each click handler keeps its own item.
                    Inventory iCopy = equipment;

                    if (iCopy.Amount > 0)
                    {
                        MetroButton button = MetroButton.Create(MetroStyle.Transparent);
                        
                        WidgetInventory artifactWidget = WidgetInventory.Create(iCopy, 3.0f, Direction.vertical);
                        button.Add(artifactWidget);

                        button.OnButtonClicked += () =>
                        {
                            MetroPopupAlert popup = MetroMenuPage.Create<MetroPopupAlert>().Setup("txt_factoryConfirmArtifactTitle","txt_factoryConfirmArtifactMsg", "txt_otherOK", true, true);
                            popup.OnActionButton1Clicked += () =>
                            {
                                // Two pops close the confirmation and then the picker before the
                                // callback runs.
                                AutoSingleton<MetroMenuStack>.Instance.Pop();
                                AutoSingleton<MetroMenuStack>.Instance.Pop();
                                // Hands back a new inventory of one unit of the chosen item, not
                                // the owned stack.
                                OnArtifactSelected(new Inventory(iCopy.LootItem, 1));
                            };

                            AutoSingleton<MetroMenuStack>.Instance.Push(popup);
                        };

                        herosLayout.Add(button);
                    }
                }
                slider.Add(herosLayout);
                ++row;
            }
        }
    }
}
