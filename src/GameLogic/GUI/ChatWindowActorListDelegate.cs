/*
 * Awake registers this object as the scroller's delegate, after which the scroller pulls
 * everything from it: the cell count from ChatInterface's recent list, a fixed size per cell, and
 * one filled view per index. DoReloadData has the scroller ask again once that list changes.
 */
using EnhancedUI.EnhancedScroller;
using Framework;
using UnityEngine;
using UnityEngine.UI;

namespace GameLogic.GUI
{
    /// <summary>
    /// Feeds the chat window's recent-partner list: one cell per entry of
    /// ChatInterface.RecentChatActorInfoList, each a copy of CellViewPrefab whose Text shows the
    /// partner's name.
    /// </summary>
    public class ChatWindowActorListDelegate : MonoBehaviour, IEnhancedScrollerDelegate
    {
        public EnhancedScroller Scroller;

        public EnhancedScrollerCellView CellViewPrefab;

        public float CellSize = 80.0f;

        private void Awake()
        {
            if (Scroller != null)
            {
                Scroller.Delegate = this;
            }
        }

        public void DoReloadData(float scrollPositionFactor)
        {
            if (Scroller != null)
            {
                Scroller.ReloadData(scrollPositionFactor);
            }
        }

        public int GetNumberOfCells(EnhancedScroller scroller)
        {
            // With no ChatInterface instance the count is 0, so the list shows empty.
            return ChatInterface.Instance != null ? ChatInterface.Instance.RecentChatActorInfoList.Count : 0;
        }

        public float GetCellViewSize(EnhancedScroller scroller, int dataIndex)
        {
            // Every cell has the same height, CellSize (80 unless set in the scene).
            return CellSize;
        }

        public EnhancedScrollerCellView GetCellView(EnhancedScroller scroller, int dataIndex, int cellIndex)
        {
            EnhancedScrollerCellView view = scroller.GetCellView(CellViewPrefab);
            // dataIndex stays below the count from GetNumberOfCells.
            ChatActorInfo info = ChatInterface.Instance.RecentChatActorInfoList[dataIndex];
            Text label = view.GetComponentInChildren<Text>();
            // A cell view without a Text child is still returned, just without a name.
            if (label != null)
            {
                label.text = info.actorName;
            }
            return view;
        }
    }
}
