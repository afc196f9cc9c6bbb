/*
 * Drives a "lucky" button that counts down while a cooldown runs. Start enables the animator,
 * refreshes once, then schedules Refresh every second. Refresh reads the last draw time and the
 * remaining span from EternalNode: while time remains it disables the button and shows MM:SS,
 * otherwise it re-enables the button and shows a label. CheckADVedioReady hides the whole object
 * when no "main" video is available.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class LuckyBtn : MonoBehaviour
{
    private Animator _animator;
    public Button button;
    public Text _countDown;
    public int type = 0;
    public bool IsShow;
    private bool m_CanPlayVedio = false;

    // Use this for initialization
    void Start()
    {
        IsShow = true;
        _animator = this.gameObject.GetComponent<Animator>();
        if (_animator != null)
        {
            _animator.enabled = true;
        }

        Refresh();
        InvokeRepeating("Refresh", 1, 1);
    }

    public void CheckADVedioReady()
    {
        m_CanPlayVedio = YunBuAdManager.Instance.HasVideo("main");
        this.gameObject.SetActive(m_CanPlayVedio);
    }

    private void Refresh()
    {
        if (EternalNode.Instance.lastDrawVideoTime > 0)
        {
            TimeSpan timeSpan = EternalNode.Instance.GetDrawDateTimeSpan();
            if (timeSpan.TotalSeconds > 0)
            {
                if(_animator != null)
                {
                    _animator.enabled = false;
                }
                if(button != null)
                {
                    button.interactable = false;
                }
                // TotalMinutes is truncated, so 90 seconds remaining shows "01:30"; spans over 99
                // minutes print more than two minute digits.
                _countDown.text = string.Format("{0:D2}", (int)timeSpan.TotalMinutes) + ":" + string.Format("{0:D2}", timeSpan.Seconds);
            }
            else
            {
                if (_animator != null)
                {
                    _animator.enabled = true;
                }
                if (button != null)
                {
                    button.interactable = true;
                }
                // A type of 0 shows "LUCKY"; any other value uses localized entry 449.
                _countDown.text = type == 0 ? "LUCKY" : HOLocalizationConfiguration.GetValue(449);
            }
        }
        else
        {
            // IsShow makes this branch run only once after Start, so later refreshes leave the
            // animator state alone.
            if (_animator != null && IsShow)
            {
                Debug.Log("不会再重复出现");
                _animator.enabled = YunBuAdManager.Instance.HasVideo("splash");
                IsShow = false;
            }
            if (button != null)
            {
                button.interactable = true;
            }
            _countDown.text = type == 0 ? "LUCKY" : HOLocalizationConfiguration.GetValue(449);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
