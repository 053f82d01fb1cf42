/*
 * Base class for UI buttons. While the object is enabled, the virtual OnClicked is subscribed to
 * the Button's onClick, and subclasses override OnClicked. Each manager property finds its object
 * with FindObjectOfType on first use and caches it. If the cached object is null or destroyed, the
 * property searches again.
 */
using MenuRalvera;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class ButtonHelper : MonoBehaviour
{
    private CrossManager _wordManager;
    /// <summary>
    /// wordManager and gameManager look up the same CrossManager type but keep separate caches.
    /// </summary>
    public CrossManager wordManager
    {
        get
        {
            if (_wordManager == null)
            {

                _wordManager = FindObjectOfType<CrossManager>();
            }

            return _wordManager;
        }
    }
    private MenuManager _menuManager;
    public MenuManager menuManager
    {
        get
        {
            if (_menuManager == null)
            {
                _menuManager = FindObjectOfType<MenuManager>();
            }

            return _menuManager;
        }
    }
    private CrossManager _gameManager;
    public CrossManager gameManager
    {
        get
        {
            if (_gameManager == null)
            {
                _gameManager = FindObjectOfType<CrossManager>();
            }

            return _gameManager;
        }
    }

	private SoundManager _soundManager;
	public SoundManager soundManager
	{
		get
		{
			if (_soundManager == null)
			{
				_soundManager = FindObjectOfType<SoundManager>();
			}

			return _soundManager;
		}
	}

	private ShareManager _shareManager;
	public ShareManager shareManager
	{
		get
		{
			if (_shareManager == null)
			{
				_shareManager = FindObjectOfType<ShareManager>();
			}

			return _shareManager;
		}
	}

    public virtual  void OnClicked()
    {

    }

    /// <summary>
    /// Pairs with OnDisable, so toggling the object does not stack duplicate handlers.
    /// </summary>
    void OnEnable()
    {
        this.GetComponent<Button>().onClick.AddListener(OnClicked);
    }

    void OnDisable()
    {
        RemoveListener();
    }

    /// <summary>
    /// Subclasses call this after a click to stop further clicks. Removing a listener that is not
    /// attached does nothing, so the later OnDisable call is harmless.
    /// </summary>
    public void RemoveListener()
    {
        this.GetComponent<Button>().onClick.RemoveListener(OnClicked);
    }
}
