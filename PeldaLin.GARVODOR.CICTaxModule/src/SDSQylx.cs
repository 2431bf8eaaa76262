namespace PeldaLin.GARVODOR.CICTaxModule
{
    /// <summary>
    /// 企业所得税会计制度（EnterpriseInfo.QYSDS_KJZD 的取值）
    /// </summary>
    public enum SDSQylx
    {
        QiyeKuaijiZhunze_1 = 1,     // 企业会计制度
        QiyeKuaijiZhunze_2 = 2,     // 小企业会计制度
        GyqyGyxssydwZhunze = 3,     // 事业单位、社会团体、民办非企业单位
        QiyeKuaijiZhunze_3 = 4,     // 金融企业会计制度（银行）
        QiyeKuaijiZhunze_4 = 5,     // 金融企业会计制度（保险）
        Q1123_1 = 6,                // 企业会计准则
        Q1123_2 = 7                 // 小企业会计准则
    }
}
