/*
 * Three modes numbered 0 to 2 in order, used by DHPSetHeadphoneMode and DHPGetHeadphoneMode.
 */
namespace VelsaRio;

public enum FentetiaHPMode
{
    FentetiaHP_Reference,
    FentetiaHP_Room2,
    FentetiaHP_Room3
}
