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

/* ------------------------------------------------------------------ */
/* Watchdog: one unit that counts down for real on its own thread     */
/* ------------------------------------------------------------------ */
#define WDOG_MODE_REBOOT 0x00u
#define WDOG_MODE_SHUTDOWN 0x01u
#define WDOG_MODE_STAGED 0x80u
#define WDOG_OPMODE_DISABLED 0u
#define WDOG_OPMODE_ONETIME_TRIG 1u
#define WDOG_EVENT_IRQ 0u
#define WDOG_EVENTS 0x1Fu
#define WDOG_MAX_STAGES 3u

typedef struct { uint32_t dwTimeout, dwEvent; } SUSIWDSTAGE;

typedef struct {
    uint32_t dwSize, dwTimeout, dwDelay, dwMode, dwOpMode, dwStageCount;
    SUSIWDSTAGE stStages[WDOG_MAX_STAGES];
} SUSIWDCONFIG;

typedef struct {
    uint32_t dwSize, dwFlags, dwMinTimeout, dwMaxTimeout, dwMinDelay, dwMaxDelay;
    uint32_t dwOpModes, dwMaxStageCount, dwEvents, dwType;
} SUSIWDINFO;

static const char *gsaWdEventName[] = { "IRQ", "SMI/SCI", "Reset", "Power Button", "NMI" };
static SUSIWDCONFIG gWdConfig;
static void (*gfnWdCallBack)(void);
static unsigned guWdRun; /* changes each time the count is started or stopped */
static pthread_mutex_t gWdLock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t gWdCond = PTHREAD_COND_INITIALIZER;

/* Waits dwMs unless the count is started again or stopped meanwhile. */
static int wdog_wait(unsigned uRun, uint32_t dwMs)
{
    struct timespec ts;
    clock_gettime(CLOCK_REALTIME, &ts);
    ts.tv_sec += dwMs / 1000;
    ts.tv_nsec += (long)(dwMs % 1000) * 1000000L;
    if (ts.tv_nsec >= 1000000000L) { ts.tv_sec++; ts.tv_nsec -= 1000000000L; }
    while (uRun == guWdRun)
        if (pthread_cond_timedwait(&gWdCond, &gWdLock, &ts) == ETIMEDOUT) break;
    return uRun == guWdRun;
}

static void *wdog_count(void *pArg)
{
    unsigned uRun = (unsigned)(uintptr_t)pArg;
    SUSIWDCONFIG c;
    uint32_t i;
    pthread_mutex_lock(&gWdLock);
    c = gWdConfig;
    if (!wdog_wait(uRun, c.dwDelay)) goto done;
    if (c.dwMode != WDOG_MODE_STAGED) {
        if (wdog_wait(uRun, c.dwTimeout))
            fprintf(stderr, "SusiEC: watchdog expired: %s\n", c.dwMode == WDOG_MODE_REBOOT ? "reboot" : "shutdown");
        goto done;
    }
    for (i = 0; i < c.dwStageCount; i++) {
        if (!wdog_wait(uRun, c.stStages[i].dwTimeout)) goto done;
        if (c.stStages[i].dwEvent == WDOG_EVENT_IRQ && gfnWdCallBack) {
            void (*fn)(void) = gfnWdCallBack;
            pthread_mutex_unlock(&gWdLock);
            fn();
            pthread_mutex_lock(&gWdLock);
        } else {
            fprintf(stderr, "SusiEC: watchdog stage %u expired: %s\n", i + 1, gsaWdEventName[c.stStages[i].dwEvent]);
        }
    }
done:
    pthread_mutex_unlock(&gWdLock);
    return NULL;
}

/* Stops the count, and starts it anew when the op mode is ONETIME TRIG. */
static void wdog_restart(void)
{
    pthread_t t;
    pthread_mutex_lock(&gWdLock);
    guWdRun++;
    pthread_cond_broadcast(&gWdCond);
    if (gWdConfig.dwOpMode == WDOG_OPMODE_ONETIME_TRIG &&
        pthread_create(&t, NULL, wdog_count, (void *)(uintptr_t)guWdRun) == 0)
        pthread_detach(t);
    pthread_mutex_unlock(&gWdLock);
}

static int wdog_config_valid(const SUSIWDCONFIG *p)
{
    uint32_t i;
    if (p->dwOpMode != WDOG_OPMODE_DISABLED && p->dwOpMode != WDOG_OPMODE_ONETIME_TRIG) return 0;
    if (p->dwMode == WDOG_MODE_REBOOT || p->dwMode == WDOG_MODE_SHUTDOWN) return 1;
    if (p->dwMode != WDOG_MODE_STAGED || p->dwStageCount < 1 || p->dwStageCount > WDOG_MAX_STAGES) return 0;
    for (i = 0; i < p->dwStageCount; i++)
        if (p->stStages[i].dwEvent > 4) return 0;
    return 1;
}

EXPORT uint32_t SusiWDogCount(uint32_t hSusi) { CHECK(hSusi); return 1; }

EXPORT uint32_t SusiWDogIsAvailable(uint32_t hSusi, uint32_t dwUnit)
{
    CHECK(hSusi);
    return dwUnit == 0;
}

EXPORT uint32_t SusiWDogGetInfo(uint32_t hSusi, uint32_t dwUnit, SUSIWDINFO *p)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, 1);
    p->dwFlags = 0;
    p->dwMinTimeout = 1000;
    p->dwMaxTimeout = 255000;
    p->dwMinDelay = 0;
    p->dwMaxDelay = 255000;
    p->dwOpModes = (1u << WDOG_OPMODE_DISABLED) | (1u << WDOG_OPMODE_ONETIME_TRIG);
    p->dwMaxStageCount = WDOG_MAX_STAGES;
    p->dwEvents = WDOG_EVENTS;
    p->dwType = 0x00020000; /* SUSI_WDOG_TYPE_BC */
    return 1;
}

EXPORT uint32_t SusiWDogSetConfigStruct(uint32_t hSusi, uint32_t dwUnit, SUSIWDCONFIG *p)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, 1);
    if (!wdog_config_valid(p)) FAIL(ERR_PARAM);
    pthread_mutex_lock(&gWdLock);
    gWdConfig = *p;
    pthread_mutex_unlock(&gWdLock);
    wdog_restart();
    return 1;
}

EXPORT uint32_t SusiWDogGetConfigStruct(uint32_t hSusi, uint32_t dwUnit, SUSIWDCONFIG *p)
{
    uint32_t dwSize = p->dwSize;
    CHECK(hSusi); CHECK_UNIT(dwUnit, 1);
    pthread_mutex_lock(&gWdLock);
    *p = gWdConfig;
    pthread_mutex_unlock(&gWdLock);
    p->dwSize = dwSize;
    return 1;
}

EXPORT uint32_t SusiWDogSetConfig(uint32_t hSusi, uint32_t dwUnit, uint32_t timeout, uint32_t delay, uint32_t mode)
{
    SUSIWDCONFIG c;
    memset(&c, 0, sizeof(c));
    c.dwTimeout = timeout;
    c.dwDelay = delay;
    c.dwMode = mode;
    c.dwOpMode = WDOG_OPMODE_ONETIME_TRIG;
    return SusiWDogSetConfigStruct(hSusi, dwUnit, &c);
}

EXPORT uint32_t SusiWDogTrigger(uint32_t hSusi, uint32_t dwUnit)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, 1);
    if (gWdConfig.dwOpMode != WDOG_OPMODE_ONETIME_TRIG) FAIL(ERR_DEVICE);
    wdog_restart();
    return 1;
}

EXPORT uint32_t SusiWDogDisable(uint32_t hSusi, uint32_t dwUnit)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, 1);
    pthread_mutex_lock(&gWdLock);
    gWdConfig.dwOpMode = WDOG_OPMODE_DISABLED;
    pthread_mutex_unlock(&gWdLock);
    wdog_restart();
    return 1;
}

EXPORT uint32_t SusiWDogSetIntCallBack(uint32_t hSusi, uint32_t dwUnit, void (*fnCallBack)(void))
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, 1);
    pthread_mutex_lock(&gWdLock);
    gfnWdCallBack = fnCallBack;
    pthread_mutex_unlock(&gWdLock);
    return 1;
}

/* ------------------------------------------------------------------ */
/* GPIO: 8 pins; 0-3 both ways, 4-5 input only, 6-7 output only.      */
/* Direction 1 is input, 0 output; an input reads the pull-up high.   */
/* ------------------------------------------------------------------ */
#define GPIO_COUNT 8
static const uint8_t gbaIoCanIn[GPIO_COUNT] = { 1, 1, 1, 1, 1, 1, 0, 0 };
static const uint8_t gbaIoCanOut[GPIO_COUNT] = { 1, 1, 1, 1, 0, 0, 1, 1 };
static uint32_t gdwaIoDir[GPIO_COUNT] = { 1, 1, 1, 1, 1, 1, 0, 0 };
static uint32_t gdwaIoLevel[GPIO_COUNT];

EXPORT uint32_t SusiIOCount(uint32_t hSusi) { CHECK(hSusi); return GPIO_COUNT; }

EXPORT uint32_t SusiIOGetDirectionCaps(uint32_t hSusi, uint32_t dwUnit, uint32_t *pdwInputs, uint32_t *pdwOutputs)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, GPIO_COUNT);
    *pdwInputs = gbaIoCanIn[dwUnit];
    *pdwOutputs = gbaIoCanOut[dwUnit];
    return 1;
}

EXPORT uint32_t SusiIOGetDirection(uint32_t hSusi, uint32_t dwUnit, uint32_t *pdwData)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, GPIO_COUNT);
    *pdwData = gdwaIoDir[dwUnit];
    return 1;
}

EXPORT uint32_t SusiIOSetDirection(uint32_t hSusi, uint32_t dwUnit, uint32_t dwData)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, GPIO_COUNT);
    if (dwData > 1 || !(dwData ? gbaIoCanIn[dwUnit] : gbaIoCanOut[dwUnit])) FAIL(ERR_PARAM);
    gdwaIoDir[dwUnit] = dwData;
    return 1;
}

EXPORT uint32_t SusiIORead(uint32_t hSusi, uint32_t dwUnit, uint32_t *pdwData)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, GPIO_COUNT);
    *pdwData = gdwaIoDir[dwUnit] ? 1 : gdwaIoLevel[dwUnit];
    return 1;
}

EXPORT uint32_t SusiIOWrite(uint32_t hSusi, uint32_t dwUnit, uint32_t dwData)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, GPIO_COUNT);
    if (gdwaIoDir[dwUnit] || dwData > 1) FAIL(ERR_PARAM);
    gdwaIoLevel[dwUnit] = dwData;
    return 1;
}

/* ------------------------------------------------------------------ */
/* Voltage (hundredths of a volt) and temperature (Celsius) sensors   */
/* ------------------------------------------------------------------ */
#define SUSI_SENSOR_ACTIVE 1u

typedef struct {
    uint32_t dwSize, dwType, dwNom, dwRes, dwMin, dwMax, dwFlags;
    uint32_t dwAlarm, dwAlarmHi, dwHystHi, dwAlarmLo, dwHystLo;
} SUSIVOLTAGEINFO;

typedef struct {
    uint32_t dwSize, dwType, dwRes, dwMin, dwMax, dwFlags;
    uint32_t dwAlarm, dwAlarmHi, dwHystHi, dwAlarmLo, dwHystLo;
} SUSITEMPERATUREINFO;

#define VOLT_COUNT 4
static SUSIVOLTAGEINFO gaVoltInfo[VOLT_COUNT] = {
    { sizeof(SUSIVOLTAGEINFO), 0x00010000, 120, 1, 0, 300, SUSI_SENSOR_ACTIVE, 0, 150, 5, 90, 5 },     /* CPU */
    { sizeof(SUSIVOLTAGEINFO), 0x000A0000, 330, 1, 0, 500, SUSI_SENSOR_ACTIVE, 0, 363, 5, 297, 5 },    /* 3.3V S0 */
    { sizeof(SUSIVOLTAGEINFO), 0x00080000, 500, 1, 0, 700, SUSI_SENSOR_ACTIVE, 0, 550, 5, 450, 5 },    /* 5V S0 */
    { sizeof(SUSIVOLTAGEINFO), 0x000E0000, 1200, 1, 0, 1500, SUSI_SENSOR_ACTIVE, 0, 1320, 5, 1080, 5 } /* 12V S0 */
};
static const uint32_t gdwaVoltNow[VOLT_COUNT] = { 112, 332, 504, 1206 };

#define TEMP_COUNT 3
#define TEMP_CPU 0
static SUSITEMPERATUREINFO gaTempInfo[TEMP_COUNT] = {
    { sizeof(SUSITEMPERATUREINFO), 0x00010000, 1, 0, 127, SUSI_SENSOR_ACTIVE, 0, 95, 5, 0, 0 }, /* CPU */
    { sizeof(SUSITEMPERATUREINFO), 0x00040000, 1, 0, 127, SUSI_SENSOR_ACTIVE, 0, 80, 5, 0, 0 }, /* BOARD */
    { sizeof(SUSITEMPERATUREINFO), 0x00060000, 1, 0, 127, SUSI_SENSOR_ACTIVE, 0, 90, 5, 0, 0 }  /* CHIPSETS */
};
static const uint32_t gdwaTempNow[TEMP_COUNT] = { 48, 36, 52 };

EXPORT uint32_t SusiVoltageCount(uint32_t hSusi) { CHECK(hSusi); return VOLT_COUNT; }

EXPORT uint32_t SusiVoltageGetInfo(uint32_t hSusi, uint32_t dwUnit, SUSIVOLTAGEINFO *p)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, VOLT_COUNT);
    *p = gaVoltInfo[dwUnit];
    return 1;
}

EXPORT uint32_t SusiVoltageGetCurrent(uint32_t hSusi, uint32_t dwUnit, uint32_t *pdwSetting, uint32_t *pdwStatus)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, VOLT_COUNT);
    *pdwSetting = gdwaVoltNow[dwUnit];
    *pdwStatus = SUSI_SENSOR_ACTIVE;
    return 1;
}

EXPORT uint32_t SusiVoltageSetLimits(uint32_t hSusi, uint32_t dwUnit, SUSIVOLTAGEINFO *p)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, VOLT_COUNT);
    gaVoltInfo[dwUnit].dwAlarmHi = p->dwAlarmHi;
    gaVoltInfo[dwUnit].dwHystHi = p->dwHystHi;
    gaVoltInfo[dwUnit].dwAlarmLo = p->dwAlarmLo;
    gaVoltInfo[dwUnit].dwHystLo = p->dwHystLo;
    return 1;
}

EXPORT uint32_t SusiTemperatureCount(uint32_t hSusi) { CHECK(hSusi); return TEMP_COUNT; }

EXPORT uint32_t SusiTemperatureGetInfo(uint32_t hSusi, uint32_t dwUnit, SUSITEMPERATUREINFO *p)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, TEMP_COUNT);
    *p = gaTempInfo[dwUnit];
    return 1;
}

EXPORT uint32_t SusiTemperatureGetCurrent(uint32_t hSusi, uint32_t dwUnit, uint32_t *pdwSetting, uint32_t *pdwStatus)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, TEMP_COUNT);
    *pdwSetting = gdwaTempNow[dwUnit];
    *pdwStatus = SUSI_SENSOR_ACTIVE;
    return 1;
}

EXPORT uint32_t SusiTemperatureSetLimits(uint32_t hSusi, uint32_t dwUnit, SUSITEMPERATUREINFO *p)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, TEMP_COUNT);
    gaTempInfo[dwUnit].dwAlarmHi = p->dwAlarmHi;
    gaTempInfo[dwUnit].dwHystHi = p->dwHystHi;
    gaTempInfo[dwUnit].dwAlarmLo = p->dwAlarmLo;
    gaTempInfo[dwUnit].dwHystLo = p->dwHystLo;
    return 1;
}

/* ------------------------------------------------------------------ */
/* Fans: the speed (RPM) follows the kept configuration               */
/* ------------------------------------------------------------------ */
#define FAN_OFF 0u
#define FAN_FULL_SPEED 1u
#define FAN_MANUAL_CONTROL 2u
#define FAN_AUTO 3u
#define PWM_MODE 0u
#define RPM_MODE 1u

typedef struct {
    uint32_t dwZone, dwOpMode, dwLowStopTemp, dwLowTemp, dwHighTemp, dwLowPWM, dwHighPWM, dwLowRPM, dwHighRPM;
} SUSIAUTOFANCONFIG;

typedef struct {
    uint32_t dwSize, dwMode, dwPWM;
    SUSIAUTOFANCONFIG safConfig;
} SUSIFANCONFIG;

typedef struct {
    uint32_t dwSize, dwType, dwSpeedNom, dwMin, dwMax, dwFlags;
    uint32_t dwAlarm, dwAlarmHi, dwHystHi, dwAlarmLo, dwHystLo, dwOutMin, dwOutMax;
} SUSIFANINFO;

#define FAN_COUNT 2
static SUSIFANINFO gaFanInfo[FAN_COUNT] = {
    { sizeof(SUSIFANINFO), 0x00010000, 3000, 0, 6000, SUSI_SENSOR_ACTIVE, 0, 0, 0, 500, 0, 0, 100 }, /* CPU */
    { sizeof(SUSIFANINFO), 0x00020000, 2000, 0, 4000, SUSI_SENSOR_ACTIVE, 0, 0, 0, 300, 0, 0, 100 }  /* BOX */
};
static SUSIFANCONFIG gaFanConfig[FAN_COUNT] = {
    { sizeof(SUSIFANCONFIG), FAN_AUTO, 0, { 0, PWM_MODE, 30, 40, 80, 30, 100, 1800, 6000 } },
    { sizeof(SUSIFANCONFIG), FAN_FULL_SPEED, 0, { 0, PWM_MODE, 30, 40, 80, 30, 100, 1200, 4000 } }
};

/* Linear from wLow at dwLowTemp to wHigh at dwHighTemp, clamped at both ends. */
static uint32_t fan_auto_value(const SUSIAUTOFANCONFIG *a, uint32_t dwTemp, uint32_t dwLow, uint32_t dwHigh)
{
    if (dwTemp <= a->dwLowTemp) return dwLow;
    if (dwTemp >= a->dwHighTemp) return dwHigh;
    return dwLow + (uint32_t)(((int64_t)dwHigh - dwLow) * (dwTemp - a->dwLowTemp) / (a->dwHighTemp - a->dwLowTemp));
}

EXPORT uint32_t SusiFanCount(uint32_t hSusi) { CHECK(hSusi); return FAN_COUNT; }

EXPORT uint32_t SusiFanGetInfo(uint32_t hSusi, uint32_t dwUnit, SUSIFANINFO *p)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, FAN_COUNT);
    *p = gaFanInfo[dwUnit];
    return 1;
}

EXPORT uint32_t SusiFanSetLimits(uint32_t hSusi, uint32_t dwUnit, SUSIFANINFO *p)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, FAN_COUNT);
    gaFanInfo[dwUnit].dwAlarmHi = p->dwAlarmHi;
    gaFanInfo[dwUnit].dwHystHi = p->dwHystHi;
    gaFanInfo[dwUnit].dwAlarmLo = p->dwAlarmLo;
    gaFanInfo[dwUnit].dwHystLo = p->dwHystLo;
    gaFanInfo[dwUnit].dwOutMin = p->dwOutMin;
    gaFanInfo[dwUnit].dwOutMax = p->dwOutMax;
    return 1;
}

EXPORT uint32_t SusiFanGetConfigStruct(uint32_t hSusi, uint32_t dwUnit, SUSIFANCONFIG *p)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, FAN_COUNT);
    *p = gaFanConfig[dwUnit];
    return 1;
}

EXPORT uint32_t SusiFanSetConfigStruct(uint32_t hSusi, uint32_t dwUnit, SUSIFANCONFIG *p)
{
    const SUSIAUTOFANCONFIG *a = &p->safConfig;
    CHECK(hSusi); CHECK_UNIT(dwUnit, FAN_COUNT);
    if (p->dwMode > FAN_AUTO || p->dwPWM > 100) FAIL(ERR_PARAM);
    if (p->dwMode == FAN_AUTO && (a->dwOpMode > RPM_MODE || a->dwLowTemp >= a->dwHighTemp ||
        a->dwLowPWM > 100 || a->dwHighPWM > 100)) FAIL(ERR_PARAM);
    gaFanConfig[dwUnit] = *p;
    return 1;
}

EXPORT uint32_t SusiFanGetCurrent(uint32_t hSusi, uint32_t dwUnit, uint32_t *pdwSetting, uint32_t *pdwStatus)
{
    const SUSIFANCONFIG *c;
    const SUSIAUTOFANCONFIG *a;
    uint32_t dwMax, dwTemp = gdwaTempNow[TEMP_CPU];
    CHECK(hSusi); CHECK_UNIT(dwUnit, FAN_COUNT);
    c = &gaFanConfig[dwUnit];
    a = &c->safConfig;
    dwMax = gaFanInfo[dwUnit].dwMax;
    switch (c->dwMode) {
    case FAN_FULL_SPEED: *pdwSetting = dwMax; break;
    case FAN_MANUAL_CONTROL: *pdwSetting = dwMax * c->dwPWM / 100; break;
    case FAN_AUTO:
        if (dwTemp < a->dwLowStopTemp) *pdwSetting = 0;
        else if (a->dwOpMode == RPM_MODE) *pdwSetting = fan_auto_value(a, dwTemp, a->dwLowRPM, a->dwHighRPM);
        else *pdwSetting = dwMax * fan_auto_value(a, dwTemp, a->dwLowPWM, a->dwHighPWM) / 100;
        break;
    default: *pdwSetting = 0; break;
    }
    *pdwStatus = SUSI_SENSOR_ACTIVE;
    return 1;
}

/* ------------------------------------------------------------------ */
/* VGA: one LCD panel                                                 */
/* ------------------------------------------------------------------ */
typedef struct {
    uint32_t dwSize, dwType, dwFlags, dwNativeWidth, dwNativeHeight;
    uint32_t dwRequestedWidth, dwRequestedHeight, dwRequestedBpp, dwMaxBacklight, dwMaxContrast;
} SUSIVGAINFO;

#define VGA_COUNT 1
static uint32_t gdwBacklight = 80, gdwBacklightLevel = 7, gdwPolarity, gdwVgaFreq = 200;

EXPORT uint32_t SusiVgaCount(uint32_t hSusi) { CHECK(hSusi); return VGA_COUNT; }

EXPORT uint32_t SusiVgaGetInfo(uint32_t hSusi, uint32_t dwUnit, SUSIVGAINFO *p)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, VGA_COUNT);
    p->dwType = 0x00020000; /* SUSI_VGA_TYPE_LCD */
    p->dwFlags = 0;
    p->dwNativeWidth = p->dwRequestedWidth = 1024;
    p->dwNativeHeight = p->dwRequestedHeight = 768;
    p->dwRequestedBpp = 32;
    p->dwMaxBacklight = 255;
    p->dwMaxContrast = 255;
    return 1;
}

EXPORT uint32_t SusiVgaGetBacklight(uint32_t hSusi, uint32_t dwUnit, uint32_t *pdwSetting)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, VGA_COUNT);
    *pdwSetting = gdwBacklight;
    return 1;
}

EXPORT uint32_t SusiVgaSetBacklight(uint32_t hSusi, uint32_t dwUnit, uint32_t dwSetting)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, VGA_COUNT);
    if (dwSetting > 100) FAIL(ERR_PARAM);
    gdwBacklight = dwSetting;
    return 1;
}

EXPORT uint32_t SusiVgaGetBacklightLevel(uint32_t hSusi, uint32_t dwUnit, uint32_t *pdwSetting)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, VGA_COUNT);
    *pdwSetting = gdwBacklightLevel;
    return 1;
}

EXPORT uint32_t SusiVgaSetBacklightLevel(uint32_t hSusi, uint32_t dwUnit, uint32_t dwSetting)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, VGA_COUNT);
    if (dwSetting > 9) FAIL(ERR_PARAM);
    gdwBacklightLevel = dwSetting;
    return 1;
}

EXPORT uint32_t SusiVgaSetPolarity(uint32_t hSusi, uint32_t dwUnit, uint32_t dwSetting)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, VGA_COUNT);
    if (dwSetting > 1) FAIL(ERR_PARAM);
    gdwPolarity = dwSetting;
    return 1;
}

EXPORT uint32_t SusiVgaSetFrequency(uint32_t hSusi, uint32_t dwUnit, uint32_t dwSetting)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, VGA_COUNT);
    if (dwSetting == 0) FAIL(ERR_PARAM);
    gdwVgaFreq = dwSetting;
    return 1;
}

/* ------------------------------------------------------------------ */
/* Storage areas: a 256-byte EEPROM and a 128-byte RAM                */
/* ------------------------------------------------------------------ */
#define SA_COUNT 2
#define SA_SECRET_MAX 32

typedef struct {
    uint32_t dwType, dwSize;
    uint8_t baData[256];
    int bLocked;
    uint32_t dwSecretLen;
    uint8_t baSecret[SA_SECRET_MAX];
} STORAGEAREA;

static STORAGEAREA gaSA[SA_COUNT] = {
    { 0x00010000, 256, { 0 }, 0, 0, { 0 } }, /* SUSI_STORAGE_AREA_EEPROM */
    { 0x00040000, 128, { 0 }, 0, 0, { 0 } }  /* SUSI_STORAGE_AREA_RAM */
};

#define CHECK_RANGE(s, o, l) do { if ((o) > (s)->dwSize || (l) > (s)->dwSize - (o)) FAIL(ERR_PARAM); } while (0)

EXPORT uint32_t SusiStorageAreaCount(uint32_t hSusi, uint32_t dwUnit) { (void)dwUnit; CHECK(hSusi); return SA_COUNT; }

EXPORT uint32_t SusiStorageAreaType(uint32_t hSusi, uint32_t dwUnit)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, SA_COUNT);
    return gaSA[dwUnit].dwType;
}

EXPORT uint32_t SusiStorageAreaSize(uint32_t hSusi, uint32_t dwUnit)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, SA_COUNT);
    return gaSA[dwUnit].dwSize;
}

EXPORT uint32_t SusiStorageAreaRead(uint32_t hSusi, uint32_t dwUnit, uint32_t dwOffset, uint8_t *pBytes, uint32_t dwLen)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, SA_COUNT);
    CHECK_RANGE(&gaSA[dwUnit], dwOffset, dwLen);
    memcpy(pBytes, gaSA[dwUnit].baData + dwOffset, dwLen);
    return 1;
}

EXPORT uint32_t SusiStorageAreaWrite(uint32_t hSusi, uint32_t dwUnit, uint32_t dwOffset, uint8_t *pBytes, uint32_t dwLen)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, SA_COUNT);
    CHECK_RANGE(&gaSA[dwUnit], dwOffset, dwLen);
    if (gaSA[dwUnit].bLocked) FAIL(ERR_LOCKED);
    memcpy(gaSA[dwUnit].baData + dwOffset, pBytes, dwLen);
    return 1;
}

EXPORT uint32_t SusiStorageAreaErase(uint32_t hSusi, uint32_t dwUnit, uint32_t dwOffset, uint32_t dwLen)
{
    CHECK(hSusi); CHECK_UNIT(dwUnit, SA_COUNT);
    CHECK_RANGE(&gaSA[dwUnit], dwOffset, dwLen);
    if (gaSA[dwUnit].bLocked) FAIL(ERR_LOCKED);
    memset(gaSA[dwUnit].baData + dwOffset, 0xFF, dwLen);
    return 1;
}

EXPORT uint32_t SusiStorageAreaLock(uint32_t hSusi, uint32_t dwUnit, uint32_t dwFlags, uint8_t *pBytes, uint32_t dwLen)
{
    (void)dwFlags;
    CHECK(hSusi); CHECK_UNIT(dwUnit, SA_COUNT);
    if (gaSA[dwUnit].bLocked) FAIL(ERR_LOCKED);
    if (dwLen > SA_SECRET_MAX) FAIL(ERR_PARAM);
    memcpy(gaSA[dwUnit].baSecret, pBytes, dwLen);
    gaSA[dwUnit].dwSecretLen = dwLen;
    gaSA[dwUnit].bLocked = 1;
    return 1;
}

EXPORT uint32_t SusiStorageAreaUnlock(uint32_t hSusi, uint32_t dwUnit, uint32_t dwFlags, uint8_t *pBytes, uint32_t dwLen)
{
    (void)dwFlags;
    CHECK(hSusi); CHECK_UNIT(dwUnit, SA_COUNT);
    if (!gaSA[dwUnit].bLocked || dwLen != gaSA[dwUnit].dwSecretLen ||
        memcmp(gaSA[dwUnit].baSecret, pBytes, dwLen) != 0) FAIL(ERR_LOCKED);
    gaSA[dwUnit].bLocked = 0;
    return 1;
}

EXPORT uint32_t SusiStorageAreaIsLocked(uint32_t hSusi, uint32_t dwUnit, uint32_t dwFlags)
{
    (void)dwFlags;
    CHECK(hSusi); CHECK_UNIT(dwUnit, SA_COUNT);
    return (uint32_t)gaSA[dwUnit].bLocked;
}
