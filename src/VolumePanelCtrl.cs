/*
 * Keeps two volume sliders in step with saved settings. Start loads the saved pair into the
 * sliders, the set methods pass live values to AudioManager, and the changed methods write the
 * whole pair back to save data.
 */
using UnityEngine;
using UnityEngine.UI;

public class VolumePanelCtrl : MonoBehaviour {

    [SerializeField]
    private Slider bgmSlider;
    [SerializeField]
    private Slider soundSlider;
    /// <summary>
    /// Index 0 is music and index 1 is sound; the 0.5 defaults last only until Start replaces the
    /// array with the saved data.
    /// </summary>
    private float[] settings = new float[] { 0.5f, 0.5f };

    void Start()
    {
        this.settings = SaveDataManager.Instance.checkVolumeSettingsSaveData();

        if(this.bgmSlider != null && this.soundSlider != null)
        {
            this.bgmSlider.value = settings[0];
            this.soundSlider.value = settings[1];
        }
    }

    public void setBgmValue(float value)
    {
        AudioManager.Instance.bgmVolumeChange(value);
    }

    public void setSoundValue(float value)
    {
        AudioManager.Instance.soundVolumeChange(value);
    }

    public void bgmValueChanged()
    {
        this.settings[0] = this.bgmSlider.value;
        SaveDataManager.Instance.saveVolumeSettings(this.settings);
    }

    public void soundValueChanged()
    {
        this.settings[1] = this.soundSlider.value;
        SaveDataManager.Instance.saveVolumeSettings(this.settings);
        AudioManager.Instance.playSound(10, 2, 0.5f);
    }

    public void closeBtnPressed()
    {
        EntityManager.Instance.destroyVolumePanel();
    }
}
