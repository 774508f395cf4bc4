/*
 * Tracks the menu on show: ShowMenu optionally hides the previous one, activates the new one,
 * records it and then calls its OnMenuOpen hook.
 */
using UnityEngine;

public class MenuManager : MonoBehaviour {
    private Menu menuShown;

    public void ShowMenu(Menu menu, bool hideShown, float delay) {
        if(hideShown && menuShown!=null) {
            menuShown.gameObject.SetActive(false);
        }
        menu.gameObject.SetActive(true);
        menuShown=menu;
        menu.OnMenuOpen();
    }
}
