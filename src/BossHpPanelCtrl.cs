/*
 * Shows the current boss's name and HP bar. initBossHpPanel resets it and blocks updates until
 * setBossHpPanel supplies a name and maximum HP.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossHpPanelCtrl : MonoBehaviour
{
    public Text bossNameText;
    public Slider bossHpSlider;
    public bool isSet;

    public void initBossHpPanel()
    {
        bossNameText.text = string.Empty;
        bossHpSlider.minValue = 0f;
        bossHpSlider.maxValue = 1f;
        bossHpSlider.value = 1f;

        isSet = false;
    }

    public void setBossHpPanel(string name, int maxHp)
    {
        bossNameText.text = name;
        bossHpSlider.maxValue = maxHp;
        bossHpSlider.value = maxHp;

        isSet = true;
    }

    public void updateBossHp(int currentHp)
    {
        if(isSet)
        {
            // Keeps the bar in range, e.g. with a maximum of 500, an HP of -20 shows 0.
            currentHp = Mathf.Clamp(currentHp, 0, (int)bossHpSlider.maxValue);
            bossHpSlider.value = currentHp;
        }
    }
}
