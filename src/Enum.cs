/*
 * Result codes, DMR node kinds and read/write direction, each counting up from zero.
 */
namespace CPS_A6
{
    public enum PROMPT
    {
        SUCCESS = 0,
        ILLEGAL_DATA,
        PWD_ERR,
        FAIL
    }

    public enum NODE_DMR
    {
        DMR_SET = 0,
        DMR_PBOOK,
        DMR_RXGRP,
        DMR_EXIG,
        DMR_MSG,
        DMR_ENC
    }

    public enum OPT_DIR
    {
        DIR_READ = 0,
        DIR_WRITE
    }
}
