using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class PopupSocial : MetroPopupPage
{
    //---------------------------------------------------------------------------
	//-- Static Section ---------------------------------------------------------
	//---------------------------------------------------------------------------

	//--------------
	// Private Static
	
	private static Action<List<string>> cachedInviteCallback;
	
	// End of Private Statics
	//--------------
	
	
	//------------------------------
	// Low-Level Construction (Usually no need to touch this)
	
	public PopupSocial () {}
	
	// End of Low Level Construction
	//------------------------------

	/// <summary>
	/// Setup this instance.
	/// </summary>
	public PopupSocial Setup () 
	{
		// Layout is built only here, so Setup must be called before the page is shown.
		CreateLayout ();
		return this;
	}
	
	/// <summary>
	/// Creates all the metro controls in the page
	/// </summary>
	private void CreateLayout () 
    {
        SetStyle (MetroStyle.DefaultWithBackground);

        // --- add popup close button
        AddPopupCloseButton(null);

        MetroLayout mlRoot = MetroLayout.Create (new MetroStyleFramed (4), Direction.vertical);

        // +++ arrange vertically
        Add (mlRoot);

        // +++ Other Invites
        MetroLabel mlMessage = MetroLabel.Create ("txt_otherInvites");
        mlRoot.Add (mlMessage);

        // The ladder calls InviteFriends when the player starts an invite; mass 9 gives it most of
        // the vertical space next to the label.
        mlRoot.Add (WidgetInvitationLadder.Create(InviteFriends).SetMass(9));
	}

    /// <summary>
    /// Opens the invite platform chooser.
    /// </summary>
	private void InviteFriends()
	{
		// On success the confirmation page is built with the number of invited friends, so two
		// invites show a count of 2.
		Action<List<string>> cbSuccess = delegate(List<string> al) {
			// Replace rather than Push, so the platform chooser is swapped out for the
			// confirmation and not left beneath it on the stack.
			AutoSingleton<MetroMenuStack>.Instance.Replace (
				MetroMenuPage.Create<PopupInviteFriendsConfirmed>().Setup (al.Count), 
				MetroAnimation.slideLeft);
		};
		
		AutoSingleton<MetroMenuStack>.Instance.Push (MetroMenuPage.Create<PopupChooseInvitePlatform>().Setup (cbSuccess));
	}
}
