/*
 * Base menu whose virtual Awake and OnMenuOpen hooks do nothing unless a subclass overrides them.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
    virtual public void Awake() {
    }

    virtual public void OnMenuOpen() {
    }
}
