/*
 * SusiEC.c - a simulated board standing in for the vendor's SusiEC.dll.
 *
 * The real SusiEC.dll is Advantech's driver library that talks to the SUSI
 * embedded controller of the board.  This file is not that library: it is a
 * small simulated board that keeps state like a real one (what is written
 * reads back), so that iManager Utility can run where no such board is.
 * Built by gcc as libSusiEC.so beside the program, where Mono resolves
 * [DllImport("SusiEC.dll")].  The signatures follow the SUSI_* declarations.
 */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

#define EXPORT __attribute__((visibility("default")))

#define SUSI_HANDLE 0x5E1C0001u

#define ERR_HANDLE 1u
#define ERR_PARAM 2u
#define ERR_DEVICE 3u
#define ERR_LOCKED 4u

#define FAIL(e) do { gdwLastError = (e); return 0; } while (0)
#define CHECK(h) do { if (!gbOpen || (h) != SUSI_HANDLE) FAIL(ERR_HANDLE); } while (0)
#define CHECK_UNIT(u, n) do { if ((u) >= (n)) FAIL(ERR_PARAM); } while (0)

static uint32_t gdwLastError;
static int gbOpen;
static time_t gtStart;

/* ------------------------------------------------------------------ */
/* Library                                                            */
/* ------------------------------------------------------------------ */
EXPORT uint32_t SusiDllInitialize(void) { gtStart = time(NULL); return 1; }
EXPORT uint32_t SusiDllUninitialize(void) { return 1; }
EXPORT uint32_t SusiDllInstall(int install) { (void)install; return 1; }
EXPORT uint64_t SusiDllGetVersion(void) { return (2ull << 48) | (4ull << 32) | (1ull << 16) | 0; }
EXPORT uint64_t SusiDllGetDrvVersion(void) { return (1ull << 48) | (0ull << 32) | (3ull << 16) | 0; }
EXPORT uint32_t SusiDllGetLastError(void) { return gdwLastError; }

/* ------------------------------------------------------------------ */
/* Board                                                              */
/* ------------------------------------------------------------------ */
typedef struct {
    uint16_t wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SUSITIME;

typedef struct {
    uint32_t dwSize, dwFlags;
    char szReserved[16], szBoard[16], szBoardSub[16], szManufacturer[16];
    SUSITIME stManufacturingDate, stLastRepairDate;
    char szSerialNumber[16];
    uint16_t wBoardRevision, wBiosRevision, wOemBiosRevision, wFirmwareRevision;
    uint32_t dwClasses, dwPrimaryClass, dwRepairCounter;
    char szPartNumber[20], szEAN[20];
    uint32_t dwReserved;
} SUSIBOARDINFOA;

EXPORT uint32_t SusiBoardOpen(uint32_t dwClass, uint32_t dwNum, uint32_t dwFlags, uint32_t *phSusi)
{
    (void)dwClass; (void)dwFlags;
    if (dwNum != 0 || !phSusi) FAIL(ERR_PARAM);
    gbOpen = 1;
    *phSusi = SUSI_HANDLE;
    return 1;
}

EXPORT uint32_t SusiBoardClose(uint32_t hSusi) { CHECK(hSusi); gbOpen = 0; return 1; }

EXPORT uint32_t SusiBoardGetInfoA(uint32_t hSusi, SUSIBOARDINFOA *p)
{
    SUSITIME stMade = { 2009, 6, 1, 15, 0, 0, 0, 0 };
    CHECK(hSusi);
    memset(p, 0, sizeof(*p));
    p->dwSize = sizeof(*p);
    strcpy(p->szBoard, "SIM-EC");
    strcpy(p->szBoardSub, "A1");
    strcpy(p->szManufacturer, "Simulated");
    strcpy(p->szSerialNumber, "SIM0000001");
    strcpy(p->szPartNumber, "SIM-EC-A1");
    p->stManufacturingDate = stMade;
    p->wBoardRevision = ('A' << 8) | '1';
    p->wBiosRevision = 0x0112;
    p->wFirmwareRevision = 0x0203;
    p->dwClasses = 1;
    p->dwPrimaryClass = 1;
    return 1;
}

EXPORT uint32_t SusiBoardGetBootCounter(uint32_t hSusi, uint32_t *pdwCount)
{
    CHECK(hSusi);
    *pdwCount = 37;
    return 1;
}

EXPORT uint32_t SusiBoardGetRunningTimeMeter(uint32_t hSusi, uint32_t *pdwCount)
{
    CHECK(hSusi);
    *pdwCount = 1520 + (uint32_t)((time(NULL) - gtStart) / 3600);
    return 1;
}

/* ------------------------------------------------------------------ */
/* SMBus and I2C: one bus with one device (a 256-byte register file)  */
/* at 7-bit address 0x50; bAddr parameters take the 8-bit form 0xA0.  */
/* ------------------------------------------------------------------ */
#define DEVICE_ADDR_7 0x50

static uint8_t gbaDevReg[256];
static uint8_t gbDevPtr;
static uint32_t gdwI2CFreq = 100;

#define I2C_COUNT 1
#define I2C_MAX_FREQ 400
#define CHECK_DEV(a) do { if (((a) >> 1) != DEVICE_ADDR_7) FAIL(ERR_DEVICE); } while (0)

static void dev_write(const uint8_t *pBytes, uint32_t dwLen)
{
    uint32_t i;
    if (dwLen == 0) return;
    gbDevPtr = pBytes[0];
    for (i = 1; i < dwLen; i++) gbaDevReg[gbDevPtr++] = pBytes[i];
}

static void dev_read(uint8_t *pBytes, uint32_t dwLen)
{
    uint32_t i;
    for (i = 0; i < dwLen; i++) pBytes[i] = gbaDevReg[gbDevPtr++];
}

EXPORT uint32_t SusiSMBusScanDevice(uint32_t hSusi, uint8_t bAddr_7)
{
    CHECK(hSusi);
    return bAddr_7 == DEVICE_ADDR_7;
}

EXPORT uint32_t SusiSMBusReadQuick(uint32_t hSusi, uint8_t bAddr) { CHECK(hSusi); CHECK_DEV(bAddr); return 1; }
EXPORT uint32_t SusiSMBusWriteQuick(uint32_t hSusi, uint8_t bAddr) { CHECK(hSusi); CHECK_DEV(bAddr); return 1; }

EXPORT uint32_t SusiSMBusReceiveByte(uint32_t hSusi, uint8_t bAddr, uint8_t *pDataByte)
{
    CHECK(hSusi); CHECK_DEV(bAddr);
    dev_read(pDataByte, 1);
    return 1;
}

EXPORT uint32_t SusiSMBusSendByte(uint32_t hSusi, uint8_t bAddr, uint8_t bData)
{
    CHECK(hSusi); CHECK_DEV(bAddr);
    gbDevPtr = bData;
    return 1;
}

EXPORT uint32_t SusiSMBusReadByte(uint32_t hSusi, uint8_t bAddr, uint8_t bReg, uint8_t *pDataByte)
{
    CHECK(hSusi); CHECK_DEV(bAddr);
    *pDataByte = gbaDevReg[bReg];
    return 1;
}

EXPORT uint32_t SusiSMBusWriteByte(uint32_t hSusi, uint8_t bAddr, uint8_t bReg, uint8_t bData)
{
    CHECK(hSusi); CHECK_DEV(bAddr);
    gbaDevReg[bReg] = bData;
    return 1;
}

EXPORT uint32_t SusiSMBusReadWord(uint32_t hSusi, uint8_t bAddr, uint8_t bReg, uint16_t *pDataWord)
{
    CHECK(hSusi); CHECK_DEV(bAddr);
    *pDataWord = (uint16_t)(gbaDevReg[bReg] | (gbaDevReg[(uint8_t)(bReg + 1)] << 8));
    return 1;
}

EXPORT uint32_t SusiSMBusWriteWord(uint32_t hSusi, uint8_t bAddr, uint8_t bReg, uint16_t wData)
{
    CHECK(hSusi); CHECK_DEV(bAddr);
    gbaDevReg[bReg] = (uint8_t)wData;
    gbaDevReg[(uint8_t)(bReg + 1)] = (uint8_t)(wData >> 8);
    return 1;
}

EXPORT uint32_t SusiI2CCount(uint32_t hSusi) { CHECK(hSusi); return I2C_COUNT; }

EXPORT uint32_t SusiI2CType(uint32_t hSusi, uint32_t dwUnit)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, I2C_COUNT);
    return 0x00010000; /* SUSI_I2C_TYPE_PRIMARY */
}

EXPORT uint32_t SusiI2CRead(uint32_t hSusi, uint32_t dwUnit, uint8_t bAddr, uint8_t *pBytes, uint32_t dwLen)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, I2C_COUNT); CHECK_DEV(bAddr);
    dev_read(pBytes, dwLen);
    return 1;
}

EXPORT uint32_t SusiI2CWrite(uint32_t hSusi, uint32_t dwUnit, uint8_t bAddr, uint8_t *pBytes, uint32_t dwLen)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, I2C_COUNT); CHECK_DEV(bAddr);
    dev_write(pBytes, dwLen);
    return 1;
}

EXPORT uint32_t SusiI2CReadRegister(uint32_t hSusi, uint32_t dwUnit, uint8_t bAddr, uint16_t wReg, uint8_t *pDataByte)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, I2C_COUNT); CHECK_DEV(bAddr);
    if (wReg > 0xFF) FAIL(ERR_PARAM);
    *pDataByte = gbaDevReg[wReg];
    return 1;
}

EXPORT uint32_t SusiI2CWriteRegister(uint32_t hSusi, uint32_t dwUnit, uint8_t bAddr, uint16_t wReg, uint8_t bData)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, I2C_COUNT); CHECK_DEV(bAddr);
    if (wReg > 0xFF) FAIL(ERR_PARAM);
    gbaDevReg[wReg] = bData;
    return 1;
}

EXPORT uint32_t SusiI2CWriteReadCombined(uint32_t hSusi, uint32_t dwUnit, uint8_t bAddr,
    uint8_t *pBytesWrite, uint32_t dwLenWrite, uint8_t *pBytesRead, uint32_t dwLenRead)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, I2C_COUNT); CHECK_DEV(bAddr);
    dev_write(pBytesWrite, dwLenWrite);
    dev_read(pBytesRead, dwLenRead);
    return 1;
}

EXPORT uint32_t SusiI2CGetMaxFrequency(uint32_t hSusi, uint32_t dwUnit, uint32_t *pdwSetting)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, I2C_COUNT);
    *pdwSetting = I2C_MAX_FREQ;
    return 1;
}

EXPORT uint32_t SusiI2CGetFrequency(uint32_t hSusi, uint32_t dwUnit, uint32_t *pdwSetting)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, I2C_COUNT);
    *pdwSetting = gdwI2CFreq;
    return 1;
}

EXPORT uint32_t SusiI2CSetFrequency(uint32_t hSusi, uint32_t dwUnit, uint32_t dwSetting)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, I2C_COUNT);
    if (dwSetting == 0 || dwSetting > I2C_MAX_FREQ) FAIL(ERR_PARAM);
    gdwI2CFreq = dwSetting;
    return 1;
}

